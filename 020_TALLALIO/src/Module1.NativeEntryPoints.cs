using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native entry points Module1 reaches: operator new, Media Foundation start-up, the capture
/// engine calls and the DSP sample queue. They hand on to the native code's stand-in.
/// </summary>
internal partial class Module1
{
    internal static unsafe void* @new(ulong size)
    {
        return Marshal.AllocHGlobal(new IntPtr((long)size)).ToPointer();
    }

    internal static unsafe void delete(void* ptr)
    {
        Marshal.FreeHGlobal(new IntPtr(ptr));
    }

    internal static int MFStartup(uint version, uint flags)
    {
        return NativeCapture.MFStartup(version, flags);
    }

    internal static int fav(ulong engine)
    {
        return NativeCapture.fav(engine);
    }

    internal static void faw(ulong engine)
    {
        NativeCapture.faw(engine);
    }

    internal static void fay(long engine, long a, long b)
    {
        NativeCapture.fay(engine, a, b);
    }

    internal static unsafe void SEDSPLIB_SampleQueue_Clear(SEDSPLIB_SampleQueue_Float* queue)
    {
        NativeCapture.SEDSPLIB_SampleQueue_Clear(queue);
    }
}
