using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TALLALIO
{
    public sealed partial class RTACapture : IDisposable
    {
        private bool MFStarted;
        private object UserParam;
        private unsafe WasapiCapture* WASAPICapture;
        private DeviceStateChangedHandler deviceStateChanged;

        public unsafe RTACapture()
        {
            MFStarted = false;
            UserParam = null;
            WasapiCapture* wasapiCapturePtr = (WasapiCapture*)Module1.@new(8uL);
            WasapiCapture* wasapiCapturePtr2;
            if (wasapiCapturePtr != null)
            {
                *(long*)wasapiCapturePtr = 0L;
                wasapiCapturePtr2 = wasapiCapturePtr;
            }
            else
                wasapiCapturePtr2 = null;
            WASAPICapture = wasapiCapturePtr2;
            // A negative result makes the constructor throw with that code, leaving MFStarted
            // false.
            int num1 = Module1.MFStartup(131184U, 1U);
            if (num1 >= 0)
            {
                MFStarted = true;
                GC.KeepAlive(this);
            }
            else
                throw new Exception(string.Format("Error code {0}", num1));
        }

        public unsafe int StartCapture()
        {
            // A zero handle means no engine exists; no native call is made and a negative code is
            // returned, so callers must test the result instead of expecting an exception.
            ulong num1 = *(ulong*)WASAPICapture;
            int num2;
            if (num1 != 0UL)
                num2 = Module1.fav(num1);
            else
                num2 = unchecked((int)0x80004005);
            GC.KeepAlive(this);
            return num2;
        }

        public unsafe void StopCapture()
        {
            ulong num = *(ulong*)WASAPICapture;
            if (num != 0UL)
                Module1.faw(num);
            GC.KeepAlive(this);
        }

        internal unsafe void OnDeviceStateChange(DeviceState State)
        {
            // Copying the field first keeps a handler removed on another thread from turning into
            // a null call.
            DeviceStateChangedHandler stateChangedHandler = deviceStateChanged;
            if (stateChangedHandler != null)
                stateChangedHandler(State);
            // Listeners are notified first, and only the Error state is then passed on to the
            // engine.
            if (State.id == DeviceStateId.Error)
                Module1.fay(*(long*)WASAPICapture, 0L, 0L);
            GC.KeepAlive(this);
        }

        public event DeviceStateChangedHandler DeviceStateChanged
        {
            // Synchronized locks on this instance, so concurrent subscribe and unsubscribe calls
            // don't drop handlers.
            [MethodImpl(MethodImplOptions.Synchronized)] add
            {
                deviceStateChanged = (DeviceStateChangedHandler)Delegate.Combine(deviceStateChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)] remove
            {
                deviceStateChanged = (DeviceStateChangedHandler)Delegate.Remove(deviceStateChanged, value);
            }
        }

        [SpecialName]
        protected void raise_DeviceStateChanged(DeviceState value0)
        {
            DeviceStateChangedHandler stateChangedHandler = deviceStateChanged;
            if (stateChangedHandler == null)
                return;
            stateChangedHandler(value0);
        }

        /// <summary>
        /// With disposing false nothing is released.
        /// </summary>
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                this.gie();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
