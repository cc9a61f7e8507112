/*
 * Wraps a native capture object for managed callers. The constructor allocates an 8-byte native
 * slot whose first word holds an engine handle, starting at zero, and starts Media Foundation,
 * throwing if that fails. StartCapture and StopCapture pass the handle to native calls only when
 * it is nonzero. Device state changes go to event subscribers, and an error state also triggers a
 * native call on the handle.
 */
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
            // The slot is zeroed right away, so the start and stop paths treat the object as
            // having no engine until native code stores one.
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
            // A negative result is an HRESULT failure, so construction throws and MFStarted stays
            // false.
            int hr = Module1.MFStartup(131184U, 1U);
            if (hr >= 0)
            {
                MFStarted = true;
                GC.KeepAlive(this);
            }
            else
                throw new Exception(string.Format("Error code {0}", hr));
        }

        public unsafe int StartCapture()
        {
            ulong engine = *(ulong*)WASAPICapture;
            int hr;
            // With no engine a fixed negative code is returned, so callers can test for failure
            // the same way as a native result.
            if (engine != 0UL)
                hr = Module1.fav(engine);
            else
                hr = unchecked((int)0x80004005);
            GC.KeepAlive(this);
            return hr;
        }

        public unsafe void StopCapture()
        {
            ulong engine = *(ulong*)WASAPICapture;
            if (engine != 0UL)
                Module1.faw(engine);
            GC.KeepAlive(this);
        }

        internal unsafe void OnDeviceStateChange(DeviceState State)
        {
            // Copying the delegate first means an unsubscribe between the null check and the call
            // cannot leave a null to invoke.
            DeviceStateChangedHandler stateChangedHandler = deviceStateChanged;
            if (stateChangedHandler != null)
                stateChangedHandler(State);
            // Subscribers run before this native call, so they see the error state first.
            if (State.id == DeviceStateId.Error)
                Module1.fay(*(long*)WASAPICapture, 0L, 0L);
            GC.KeepAlive(this);
        }

        public event DeviceStateChangedHandler DeviceStateChanged
        {
            // Synchronized locks on the instance, so concurrent add and remove calls cannot lose a
            // subscriber.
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
        protected void raise_DeviceStateChanged(DeviceState State)
        {
            DeviceStateChangedHandler stateChangedHandler = deviceStateChanged;
            if (stateChangedHandler == null)
                return;
            stateChangedHandler(State);
        }

        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Cleanup runs only when disposing is true; a call with false does nothing.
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
