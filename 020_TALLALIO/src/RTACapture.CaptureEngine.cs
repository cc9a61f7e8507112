using System;

namespace TALLALIO
{
    public sealed partial class RTACapture
    {
        /// <summary>
        /// Opens the capture engine on the device and keeps its handle; returns the HRESULT. The
        /// engine reports Initialized, with the sample rate as data, through DeviceStateChanged.
        /// </summary>
        public unsafe int InitializeAsync(string DeviceId, bool Loopback)
        {
            ulong engine;
            int hr = NativeCapture.Initialize(DeviceId, Loopback, out engine);
            if (hr >= 0)
            {
                *(ulong*)WASAPICapture = engine;
            }
            GC.KeepAlive(this);
            return hr;
        }

        /// <summary>Copies captured bytes into InData; returns the count, 0 without an engine.</summary>
        public unsafe int ReadBuffer(byte[] InData, byte[] OutData)
        {
            ulong engine = *(ulong*)WASAPICapture;
            int count = engine != 0UL ? NativeCapture.Read(engine, InData, OutData) : 0;
            GC.KeepAlive(this);
            return count;
        }

        /// <summary>Releases the engine slot the constructor allocated.</summary>
        private unsafe void gie()
        {
            if (WASAPICapture != null)
            {
                StopCapture();
                Module1.delete(WASAPICapture);
                WASAPICapture = null;
            }
        }
    }
}
