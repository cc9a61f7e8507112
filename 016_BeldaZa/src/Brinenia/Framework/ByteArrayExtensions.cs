/*
 * Provides byte array helpers: hex text, MD5 hashing and checking, and GZip compression behind a
 * 4-byte length header. ArrayToString supplies the hex string for the MD5 helpers. Compress places
 * the original length in front of the compressed bytes, and Decompress reads it back to size its
 * output.
 */
namespace Brinenia.Framework
{
    using global::System;
    using global::System.Text;
    using global::System.IO;
    using global::System.Diagnostics;
    using global::System.Linq;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::Brinenia.Framework.My.Foundation;
    using global::Brinenia.Framework.Android.Runtime;
    using global::System.Threading.Tasks;
    using global::Brinenia.Framework.PCL;

    internal static class ByteArrayExtensions
    {
        public static string ArrayToString(this byte[] ByteArray)
        {
            // The "x2" format gives two lowercase hex digits per byte, so {0x0A, 0xFF} becomes
            // "0aff".
            return ByteArray.ArrayToString("x2");
        }
        public static string ArrayToString(this byte[] ByteArray, string ElemDispFormat)
        {
            var ArrayBuilder = new StringBuilder();
            for (int i = 0; i < ByteArray.Length; i++)
            {
                ArrayBuilder.Append(ByteArray[i].ToString(ElemDispFormat));
            }
            return ArrayBuilder.ToString();
        }


        public static byte[] GetMD5Hash(this byte[] ByteArray)
        {
            MD5 md5 = MD5.Create();
            return md5.ComputeHash(ByteArray);
        }

        public static string GetMD5HashString(this byte[] ByteArray)
        {
            return GetMD5Hash(ByteArray).ArrayToString();
        }

        public static Boolean VerifyMD5Hash(this byte[] ByteArray, string Hash)
        {
            var StringA = GetMD5Hash(ByteArray).ArrayToString();
            
            // The comparison ignores case, so an uppercase hex hash also matches.
            if (StringComparer.OrdinalIgnoreCase.Compare(StringA, Hash) == 0)
            {
                return true;
            }
            return false;
        }


        public static void Compress(this byte[] _buffer, out string compressedText)
        {
            byte[] compressedData;
            Compress(_buffer, out compressedData);
            // The compressed bytes, length header included, are returned as Base64 text.
            compressedText = Convert.ToBase64String(compressedData);
        }

        public static void Compress(this byte[] _buffer, out byte[] compressedData)
        {
            MemoryStream ms = new MemoryStream();
            // Leaves room at the start of the stream so the original length can be written there
            // after compression.
            ms.Position = 4;
            using (GZipStream zip = GZipStream.Create(ms, true))
            {
                zip.Write(_buffer, 0, _buffer.Length);
            }

            compressedData = new byte[ms.Length + 4];
            ms.Position = 0;
            // Writes the length in BitConverter's machine byte order over the first 4 bytes;
            // Decompress reads it back with the same converter.
            ms.Write(BitConverter.GetBytes(Convert.ToInt32(_buffer.Length)), 0, 4);

            ms.Position = 0;
            ms.Read(compressedData, 0, compressedData.Length);
        }

        public static void Decompress(this byte[] compressedData, out byte[] _buffer)
        {
            byte[] bitSize = new byte[4];
            using (MemoryStream ms = new MemoryStream())
            {
                ms.Write(compressedData, 0, compressedData.Length);


                ms.Position = 0;
                ms.Read(bitSize, 0, 4);
                // The output size comes from the header, not from the compressed data.
                _buffer = new byte[BitConverter.ToInt32(bitSize, 0)];

                // The stream opened with true is the one written in Compress, and the one opened
                // with false is the one read here.
                using (GZipStream zip = GZipStream.Create(ms, false))
                {
                    zip.Read(_buffer, 0, _buffer.Length);
                }

            }

        }

        public static void Decompress(this byte[] compressedData, out string text)
        {
            byte[] _buffer; Decompress(compressedData, out _buffer);
            // The decompressed bytes are returned Base64-encoded, not decoded as characters.
            text = Convert.ToBase64String(_buffer);
        }

    }
}
