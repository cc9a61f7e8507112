/*
 * Static helpers for equality, NaN-aware float and double arithmetic, decibel conversion, Win32
 * HRESULT mapping, native memory, and keeping a string collection in step with another. Value
 * types and strings are compared by value, while API, view-model, provider, endpoint and
 * dictionary objects are compared by reference. The public float and double min/max helpers skip a
 * NaN argument instead of returning NaN, and NormToDB relies on that to clamp its output.
 * SyncCollectionChanges expects targetColl to hold the same items at the same indices as the
 * collection that raised the event.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static bool AreSourceCategoriesEqual(TALLALIO.RTASourceCategory v1, TALLALIO.RTASourceCategory v2)
    {
        return v1 == v2;
    }

    internal static bool AreChannelConfigsEqual(TALLALIO.RTAChannelConfig v1, TALLALIO.RTAChannelConfig v2)
    {
        return v1 == v2;
    }

    internal static bool AreDoublesEqual(double v1, double v2)
    {
        return v1 == v2;
    }

    internal static bool AreIntsEqual(int v1, int v2)
    {
        return v1 == v2;
    }

    internal static bool AreBoolsEqual(bool v1, bool v2)
    {
        return v1 == v2;
    }

    internal static bool AreHzScalesEqual(TALLALIO.HzScale v1, TALLALIO.HzScale v2)
    {
        return v1 == v2;
    }

    /// <summary>
    /// For arrays, == compares references, so two different arrays with equal elements are not
    /// equal.
    /// </summary>
    internal static bool AreDoubleArraysEqual(double[] v1, double[] v2)
    {
        return v1 == v2;
    }

    internal static bool AreAveragesEqual(TALLALIO.RTAAverage v1, TALLALIO.RTAAverage v2)
    {
        return v1 == v2;
    }

    /// <summary>
    /// String == compares contents ordinally, and two nulls count as equal.
    /// </summary>
    internal static bool AreStringsEqual(string v1, string v2)
    {
        return v1 == v2;
    }

    internal static bool AreMeasurementTypesEqual(TALLALIO.SPLMeasurementType v1, TALLALIO.SPLMeasurementType v2)
    {
        return v1 == v2;
    }

    internal static bool AreWeightingsEqual(TALLALIO.SPLWeighting v1, TALLALIO.SPLWeighting v2)
    {
        return v1 == v2;
    }

    /// <summary>
    /// From here on, equality means the same instance, not equal contents.
    /// </summary>
    internal static bool AreSeapoApisEqual(TALLALIO.SEAPOCOMAPI v1, TALLALIO.SEAPOCOMAPI v2)
    {
        return ReferenceEquals(v1, v2);
    }

    internal static bool AreViewModelsEqual(TALLALIO.ViewModel v1, TALLALIO.ViewModel v2)
    {
        return ReferenceEquals(v1, v2);
    }

    internal static bool AreDictionariesEqual(IDictionary<string, string> v1, IDictionary<string, string> v2)
    {
        return ReferenceEquals(v1, v2);
    }

    internal static bool AreIdleProvidersEqual(TALLALIO.IIdleProvider v1, TALLALIO.IIdleProvider v2)
    {
        return ReferenceEquals(v1, v2);
    }

    internal static bool AreKeyInputProvidersEqual(TALLALIO.IKeyInputProvider v1, TALLALIO.IKeyInputProvider v2)
    {
        return ReferenceEquals(v1, v2);
    }

    internal static bool AreEndpointInfosEqual(TALLALIO.EndpointInfo v1, TALLALIO.EndpointInfo v2)
    {
        return ReferenceEquals(v1, v2);
    }

    internal static bool AreEndpointsEqual(TALLALIO.SEAPOENDPOINT v1, TALLALIO.SEAPOENDPOINT v2)
    {
        return ReferenceEquals(v1, v2);
    }

    internal static bool AreBrowserInfosEqual(TALLALIO.BROWSER_INFO v1, TALLALIO.BROWSER_INFO v2)
    {
        return ReferenceEquals(v1, v2);
    }

    /// <summary>
    /// CompareTo compares ticks only, so equal times with different DateTimeKind still count as
    /// equal.
    /// </summary>
    internal static bool AreDateTimesEqual(DateTime t1, DateTime t2)
    {
        return t1.CompareTo(t2) == 0;
    }

    /// <summary>
    /// Only the Center values are compared, so bands with equal centers are not less than each
    /// other either way.
    /// </summary>
    internal static bool IsIsoBandCenterLess(TALLALIO.IsoBand b1, TALLALIO.IsoBand b2)
    {
        return b1.Center < b2.Center;
    }

    internal static void SyncCollectionChanges(ObservableCollection<string> targetColl, ObservableCollection<string> sourceColl, NotifyCollectionChangedEventArgs e)
    {
        // Event indices are applied directly to targetColl, so it must already mirror the source
        // before this change.
        switch (e.Action)
        {
            case NotifyCollectionChangedAction.Add:
                for (int i = 0; i < e.NewItems.Count; i++)
                {
                    targetColl.Insert(e.NewStartingIndex + i, (string)e.NewItems[i]);
                }
                break;
            case NotifyCollectionChangedAction.Remove:
                // Removes from the highest index down so that each removal does not shift the
                // positions still to be removed.
                for (int i = e.OldItems.Count - 1; i >= 0; i--)
                {
                    targetColl.RemoveAt(e.OldStartingIndex + i);
                }
                break;
            // A move from index 4 to index 1 removes the item at 4 and then inserts it at 1, using
            // the event's old and new indices.
            case NotifyCollectionChangedAction.Replace:
            case NotifyCollectionChangedAction.Move:
                for (int i = e.OldItems.Count - 1; i >= 0; i--)
                {
                    targetColl.RemoveAt(e.OldStartingIndex + i);
                }
                for (int i = 0; i < e.NewItems.Count; i++)
                {
                    targetColl.Insert(e.NewStartingIndex + i, (string)e.NewItems[i]);
                }
                break;
            case NotifyCollectionChangedAction.Reset:
                // Reset only empties targetColl, working from the end.
                for (int i = targetColl.Count - 1; i >= 0; i--)
                {
                    targetColl.RemoveAt(i);
                }
                break;
        }
    }

    internal static double PowIntDouble(int left, double right)
    {
        return Math.Pow(left, right);
    }

    internal static double GetDoubleMax()
    {
        return double.MaxValue;
    }

    internal static double GetDoubleMin()
    {
        return double.MinValue;
    }

    internal static double GetNaNValue()
    {
        // Builds the result by reinterpreting a fixed 64-bit integer bit pattern as a double.
        return BitConverter.Int64BitsToDouble(9221120237041090560L);
    }

    internal static int HRESULT_FROM_WIN32(uint x)
    {
        unchecked
        {
            // Zero and negative values pass through as they are. Otherwise the low 16 bits are
            // kept and a fixed high mask is ORed in. That mask sets the top bit, so for example x
            // = 5 gives a negative result.
            return (int)x <= 0 ? (int)x : (int)((x & 65535u) | 2147942400u);
        }
    }

    internal static float LogFloat(float value)
    {
        return (float)Math.Log(value);
    }

    internal static float SinFloat(float value)
    {
        return (float)Math.Sin(value);
    }

    internal static float CeilFloat(float value)
    {
        return (float)Math.Ceiling(value);
    }

    internal static float FloorFloat(float value)
    {
        return (float)Math.Floor(value);
    }

    internal static float MaxFloat(float x, float y)
    {
        // If either argument is NaN, the other is returned, so NaN survives only when both are
        // NaN.
        if (float.IsNaN(x))
        {
            return y;
        }
        if (float.IsNaN(y))
        {
            return x;
        }
        return Math.Max(x, y);
    }

    internal static float MinFloat(float x, float y)
    {
        if (float.IsNaN(x))
        {
            return y;
        }
        if (float.IsNaN(y))
        {
            return x;
        }
        return Math.Min(x, y);
    }

    internal static float Log10Float(float value)
    {
        return (float)Math.Log10(value);
    }

    internal static float PowFloat(float x, float y)
    {
        return (float)Math.Pow(x, y);
    }

    internal static unsafe void SEDSPLIB_RTA_Reset(SEDSPLIB_RTA_Float* rta)
    {
        // Clears the RTA by treating its pointer as a sample-queue pointer.
        SEDSPLIB_SampleQueue_Clear((SEDSPLIB_SampleQueue_Float*)rta);
    }

    internal static double MinIntFloatAsDouble(int left, float right)
    {
        // Both arguments are widened to double. If the float is NaN, the int is returned.
        return MinDouble(left, right);
    }

    internal static double MaxIntFloatAsDouble(int left, float right)
    {
        return MaxDouble(left, right);
    }

    internal static float DBToNorm(float DB)
    {
        // Inverse of NormToDB: norm = 10^(dB/20), so -6 dB gives about 0.501 and 0 dB gives 1.
        return PowFloat(10f, DB / 20f);
    }

    internal static float NormToDB(float norm)
    {
        float logValue = Log10Float(norm);
        // Output is clamped at -130. A norm of 0 gives -infinity and a negative norm gives NaN,
        // and both come out as -130 through MaxDouble. A norm of 0.1 gives -20.
        return (float)MaxDouble(-130d, logValue * 20f);
    }

    internal static unsafe void* MIDL_user_allocate(ulong len)
    {
        // Memory comes from the process heap via AllocHGlobal and must be released with
        // MIDL_user_free.
        return Marshal.AllocHGlobal(new IntPtr((long)len)).ToPointer();
    }

    internal static unsafe void MIDL_user_free(void* ptr)
    {
        Marshal.FreeHGlobal(new IntPtr(ptr));
    }

    private static double MaxDouble(double x, double y)
    {
        if (double.IsNaN(x))
        {
            return y;
        }
        if (double.IsNaN(y))
        {
            return x;
        }
        return Math.Max(x, y);
    }

    private static double MinDouble(double x, double y)
    {
        if (double.IsNaN(x))
        {
            return y;
        }
        if (double.IsNaN(y))
        {
            return x;
        }
        return Math.Min(x, y);
    }
}
