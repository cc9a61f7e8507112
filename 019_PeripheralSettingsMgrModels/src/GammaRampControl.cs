using PeripheralSettingsMgr.Models.DisplayModes;
using System;
using System.Runtime.InteropServices;

namespace PeripheralSettingsMgr.Models
{
    /// <summary>
    /// Reads and writes monitor gamma ramps
    /// </summary>
    public static class GammaRampControl
    {
        /// <summary>
        /// Gamma ramp "RAMP" structure
        /// </summary>
        public struct RAMP
        {
            /// <summary>
            /// 256 array for red ramp channel
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public ushort[] Red;

            /// <summary>
            /// 256 array for green ramp channel
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public ushort[] Green;

            /// <summary>
            /// 256 array for blue ramp channel
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public ushort[] Blue;
        }

        /// <summary>
        /// Minimum Contrast value
        /// </summary>
        public static readonly double MIN_CONTRAST = 0;

        /// <summary>
        /// Maximum Contrast value
        /// </summary>
        public static readonly double MAX_CONTRAST = 100;

        /// <summary>
        /// Minimum Brightness value
        /// </summary>
        public static readonly double MIN_BRIGHTNESS = 0;

        /// <summary>
        /// Maximum Brightness value
        /// </summary>
        public static readonly double MAX_BRIGHTNESS = 100;

        /// <summary>
        /// Minimum Temperature value
        /// </summary>
        public static readonly double MIN_TEMPERATURE = 1000;

        /// <summary>
        /// Maximum Temperature value
        /// </summary>
        public static readonly double MAX_TEMPERATURE = 40000;

        /// <summary>
        /// Native windows function to set the Gamma Ramp
        /// </summary>
        /// <param name="hDC">Device Context</param>
        /// <param name="lpRamp">The "RAMP" passed by reference</param>
        /// <returns>True if successful otherwise false</returns>
        [DllImport("gdi32.dll")]
        public static extern bool SetDeviceGammaRamp(IntPtr hDC, ref RAMP lpRamp);

        /// <summary>
        /// Native windows function to get the Gamma Ramp
        /// </summary>
        /// <param name="hDC">Device Context</param>
        /// <param name="lpRamp">The "RAMP" passed by reference</param>
        /// <returns>True if successful otherwise false</returns>
        [DllImport("gdi32.dll")]
        public static extern bool GetDeviceGammaRamp(IntPtr hDC, ref RAMP lpRamp);

        /// <summary>
        /// Used to obtain a handle to a device context (DC) for the client area of a specified window or for the entire screen.
        /// </summary>
        /// <param name="hWnd">The window whose DC is to be retrieve or IntPtr.Zero to retrieve the DC for the entire screen.</param>
        /// <returns>The handle to the device context for the specified window's client area</returns>
        [DllImport("user32.dll")]
        private static extern IntPtr GetDC(IntPtr hWnd);

        /// <summary>
        /// Hook for saving monitor gamma ramp settings when application launches; does nothing
        /// </summary>
        public static void SaveGammaSettingOnLaunch()
        { }
        
        /// <summary>
        /// Hook for resetting monitor gamma ramp settings to default setting; always reports success
        /// </summary>
        public static bool ResetToDefaultGammaSetting()
        {
            return true;
        }

        /// <summary>
        /// Sets gamma ramp based on the given RGB value
        /// </summary>
        /// <param name="rgb">Red, Green, Blue</param>
        /// <param name="hdc">Monitor DC</param>
        /// <returns>True, if successful</returns>
        public static bool SetGammaSetting(DisplaySetting.Rgb rgb, IntPtr hdc)
        {
            return CalculateRamp(rgb.Red, rgb.Green, rgb.Blue, hdc);
        }

        /// <summary>
        /// Sets gamma ramp based on the given RGB value
        /// </summary>
        /// <param name="Red">Red value</param>
        /// <param name="Green">Green value</param>
        /// <param name="Blue">Blue value</param>
        /// <param name="hdc">Monitor DC</param>
        /// <returns>True, if successful</returns>
        public static bool SetGammaSetting(double Red, double Green, double Blue, IntPtr hdc)
        {
            return CalculateRamp(Red, Green, Blue, hdc);
        }

        /// <summary>
        /// Gets current monitor gamma ramp setting
        /// </summary>
        /// <param name="hdc">Monitor DC</param>
        /// <returns>Current Red,Green, Blue values</returns>
        public static DisplaySetting.Rgb GetGammaSetting(IntPtr hdc)
        {
            RAMP ramp = GetDeviceGammaRampWrap(hdc);
            // Element 1 is sampled because element 0 is 0 for any gain. CalculateRamp sets ramp[1]
            // to the gain itself, so this reads the gain back directly.
            return new DisplaySetting.Rgb { Red = ramp.Red[1], Blue = ramp.Blue[1], Green = ramp.Green[1] };
        }

        /// <summary>
        /// Wrapper for SetDeviceGammaRamp
        /// </summary>
        /// <param name="lpRamp">The RAMP to set</param>
        /// <param name="hdc">Monitor DC</param>
        /// <returns>True, if successful</returns>
        private static bool SetDeviceGammaRampWrap(ref RAMP lpRamp, IntPtr hdc)
        {
            return SetDeviceGammaRamp(hdc, ref lpRamp);
        }

        /// <summary>
        /// Wrapper for GetDeviceGammaRamp
        /// </summary>
        /// <param name="hdc">Monitor DC</param>
        /// <returns>The Gamma Ramp(RAMP)</returns>
        private static RAMP GetDeviceGammaRampWrap(IntPtr hdc)
        {
            RAMP ramp = new RAMP();
            ramp.Red = new ushort[256];
            ramp.Green = new ushort[256];
            ramp.Blue = new ushort[256];
            // The return value is ignored. On failure the arrays stay all zero, so the gains read
            // back as 0.
            GetDeviceGammaRamp(hdc, ref ramp);
            return ramp;
        }

        /// <summary>
        /// Sets the Gamma ramp based on given RGB value
        /// </summary>
        /// <param name="red">Red Value</param>
        /// <param name="green">Green Value</param>
        /// <param name="blue">Blue Value</param>
        /// <param name="hdc">Current monitor device context to set Gamma ramp on</param>
        /// <returns>True, if successful otherwise false</returns>
        public static bool CalculateRamp(double red, double green, double blue, IntPtr hdc)
        {
            // GDI ramps hold 256 entries per channel. The marshalled arrays must be exactly this
            // length to match SizeConst.
            var width = 256;
            var ramp = new RAMP();
            ramp.Red = new ushort[256];
            ramp.Green = new ushort[256];
            ramp.Blue = new ushort[256];

            for (int n = 0; n < width; n++)
            {
                // The ramp is linear, with the entry value equal to the index times the gain. For
                // example, a gain of 255 gives 128 * 255 = 32640 at index 128. Negative gains
                // clamp to 0, and large gains flatten at 65535.
                double red1 = n * red;
                double green1 = n * green;
                double blue1 = n * blue;

                // Clamp the red1 to a 0-65535 (ushort) value
                ramp.Red[n] = (ushort)Math.Min(65535.0, Math.Max(0.0, red1));
                // Clamp the green1 to a 0-65535 (ushort) value
                ramp.Green[n] = (ushort)Math.Min(65535.0, Math.Max(0.0, green1));
                // Clamp the blue1 to a 0-65535 (ushort) value
                ramp.Blue[n] = (ushort)Math.Min(65535.0, Math.Max(0.0, blue1));
            }

            return SetDeviceGammaRampWrap(ref ramp, hdc);
        }
    }
}
