// Stand-in for the native capture code the engine calls (the WASAPI capture engine with its Media
// Foundation start-up) and for the DSP library's sample queue. No capture device can be opened
// here: initialising a capture engine fails with "element not found", so no engine handle is ever
// handed out and nothing is captured.
using System;

/// <summary>Native capture engine slot: holds the engine handle, 0 while none exists.</summary>
public struct WasapiCapture
{
    public ulong Engine;
}

public struct SEDSPLIB_SampleQueue_Float
{
    public int Count;
    public int ReadPos;
    public int WritePos;
}

/// <summary>The sample queue is the first member of the analyser state.</summary>
public struct SEDSPLIB_RTA_Float
{
    public SEDSPLIB_SampleQueue_Float Queue;
}

public static class NativeCapture
{
    /// <summary>HRESULT_FROM_WIN32(ERROR_NOT_FOUND).</summary>
    public const int E_NOTFOUND = unchecked((int)0x80070490);

    public static int MFStartup(uint version, uint flags)
    {
        return 0;
    }

    /// <summary>Opens a capture engine on the device; none can be opened here.</summary>
    public static int Initialize(string deviceId, bool loopback, out ulong engine)
    {
        engine = 0;
        return E_NOTFOUND;
    }

    public static int fav(ulong engine)
    {
        return E_NOTFOUND;
    }

    public static void faw(ulong engine)
    {
    }

    public static void fay(long engine, long a, long b)
    {
    }

    /// <summary>Copies captured bytes; with no engine there are none.</summary>
    public static int Read(ulong engine, byte[] inData, byte[] outData)
    {
        return 0;
    }

    public static unsafe void SEDSPLIB_SampleQueue_Clear(SEDSPLIB_SampleQueue_Float* queue)
    {
        queue->Count = 0;
        queue->ReadPos = 0;
        queue->WritePos = 0;
    }
}

namespace std
{
    /// <summary>Native C++ library types the analyser keeps pointers to.</summary>
    public struct mutex { public IntPtr Handle; }

    public struct NativeBuffer { public IntPtr Data; public int Length; }

    public struct NativeComplexBuffer { public IntPtr Data; public int Length; }

    public struct NativeDoubleBuffer { public IntPtr Data; public int Length; }

    namespace chrono
    {
        public struct NativeTimeStamp { public long Ticks; }
    }
}
