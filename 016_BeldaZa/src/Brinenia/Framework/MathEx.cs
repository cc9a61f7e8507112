/*
 * Converts between linear amplitude and decibels using 20·log10, and computes the inverse
 * hyperbolic sine.
 */
using System;
using System.Linq;

namespace Brinenia.Framework
{
    [My.Foundation.Preserve(AllMembers = true)]
    [Android.Runtime.Preserve(AllMembers = true)]
    internal class MathEx
    {
        public static double NormToDB(double norm)
        {
            // Clamped at -130 dB, so an input of zero, whose logarithm is negative infinity,
            // yields -130.
            return Math.Max(-130.0, 20.0 * Math.Log10(norm));
        }

        public static double DBToNorm(double db)
        {
            return Math.Pow(10.0, db / 20.0);
        }

        public static double Asinh(double x)
        {
            return Math.Log(x + Math.Sqrt(x * x + 1.0));
        }
    }
}
