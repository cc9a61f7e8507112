/*
 * Packs float, double, bool and int values into a 32-bit uint and unpacks them again by Type. A
 * float keeps its raw bit pattern, and a double is narrowed to float first. A bool becomes 1 or 0.
 * An int is reinterpreted by cast. Other types pack to 0 and unpack to a boxed 0u.
 */
using System;

namespace Brinenia.Framework
{
    internal static class PackUnpackUInt32
    {
        #region PackAsUInt32

        /// <summary>
        /// GetBytes and ToUInt32 both use the machine's byte order, so packing and unpacking on one
        /// machine round-trip the bits.
        /// </summary>
        public static uint PackAsUInt32(this float f) => BitConverter.ToUInt32(BitConverter.GetBytes(f), 0);
        /// <summary>
        /// Narrowing loses precision, so a double comes back with only float precision after
        /// UnpackDouble.
        /// </summary>
        public static uint PackAsUInt32(this double d) => ((float)d).PackAsUInt32();
        public static uint PackAsUInt32(this bool b) => b ? 1u : 0;
        /// <summary>
        /// In the default unchecked context, -1 becomes 4294967295, and UnpackInteger restores -1.
        /// </summary>
        public static uint PackAsUInt32(this int i) => (uint)i;
        public static uint PackAsUInt32(this object x, Type type)
        {
            if (type == typeof(float)) return ((float)x).PackAsUInt32();
            if (type == typeof(double)) return ((double)x).PackAsUInt32();
            if (type == typeof(bool)) return ((bool)x).PackAsUInt32(); 
            if (type == typeof(int)) return ((int)x).PackAsUInt32();

            return 0;
        }
        /// <summary>
        /// A null object packs to 0.
        /// </summary>
        public static uint PackAsUInt32(this object x) => x == null ? 0 : x.PackAsUInt32(x.GetType());
        #endregion

        #region ToObject

        public static float UnpackSingle(this uint ui32) => BitConverter.ToSingle(BitConverter.GetBytes(ui32), 0);
        public static double UnpackDouble(this uint ui32) => ui32.UnpackSingle();
        public static bool UnpackBoolean(this uint ui32) => ui32 == 0 ? false : true;
        public static int UnpackInteger(this uint ui32) => (int)ui32;
        public static object Unpack (this uint ui32, Type type)
        {
            if (type == typeof(float)) return ui32.UnpackSingle();
            if (type == typeof(double)) return ui32.UnpackDouble();
            if (type == typeof(bool)) return ui32.UnpackBoolean();
            if (type == typeof(int)) return ui32.UnpackInteger();

            // An unrecognized type yields a boxed uint zero, not null.
            return 0u;
        }

        #endregion
    }
}
