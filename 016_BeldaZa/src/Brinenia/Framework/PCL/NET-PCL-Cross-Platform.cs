/*
 * Declares platform-neutral shells for gzip streams, SHA1 and MD5, whose instances come from
 * static Create delegates that platform code has to assign before first use, because invoking an
 * unassigned delegate throws NullReferenceException. It also adds two small helpers: UTF-8
 * decoding of a whole byte array, and counting the characters of a string that match a predicate.
 */
#define DEV

using System.IO.IsolatedStorage;

using System;

using System.IO;
using System.Text;

using Brinenia.Framework.My.Foundation;


namespace Brinenia.Framework.PCL
{
    #region GZipStream
    [Preserve(AllMembers = true)]
    [Android.Runtime.Preserve(AllMembers = true)]
    abstract class GZipStream : IDisposable
    {
        public static Func<Stream, bool, GZipStream> Create;
        
        public abstract void Dispose();
        
        public abstract void Write(byte[] Buffer, int Offset, int Length);
        
        public abstract void Read(byte[] Buffer, int Offset, int Length);
    }
    #endregion
    
    #region SHA1
    [Preserve(AllMembers = true)]
    [Android.Runtime.Preserve(AllMembers = true)]
    abstract class SHA1
    {
        public static Func<SHA1> Create;
        
        public abstract byte[] ComputeHash(byte[] Data);
    }
    #endregion
    
    #region MD5
    [Preserve(AllMembers = true)]
    [Android.Runtime.Preserve(AllMembers = true)]
    abstract class MD5
    {
        public static Func<MD5> Create;
        
        public abstract byte[] ComputeHash(byte[] Data);
    }
    #endregion
    
    #region UTF8EncodingExtensions
    [Preserve(AllMembers = true)]
    [Android.Runtime.Preserve(AllMembers = true)]
    static class UTF8EncodingExtensions
    {
        /// <summary>
        /// Decodes the whole array starting at index 0, which saves callers from passing an offset
        /// and length.
        /// </summary>
        public static string GetString(this System.Text.UTF8Encoding UTF8Encoding, byte[] Bytes)
        {
            return UTF8Encoding.GetString(Bytes, 0, Bytes.Length);
        }
    }
    #endregion
    
    #region StringExtensions
    [Preserve(AllMembers = true)]
    [Android.Runtime.Preserve(AllMembers = true)]
    static class StringExtensions
    {
        /// <summary>
        /// Visits every character once, so an empty string gives 0; e.g. "a1b2" with char.IsDigit
        /// gives 2.
        /// </summary>
        public static int Count(this string Str, Func<char, bool> Predicate)
        {
            int Count = 0;
            foreach (var Char in Str)
            {
                if (Predicate(Char)) Count++;
            }
            return Count;
        }
    }
    #endregion
}
