// Stand-in for the WinRT Windows.Graphics.Imaging codecs (BitmapDecoder, BitmapEncoder,
// BitmapTransform), which .NET Framework 4.8 cannot reference here. Only the members the program
// calls. No image codec is at hand: creating a decoder or an encoder fails with
// NotSupportedException.
using System;
using System.Threading.Tasks;
using Windows.Storage.Streams;

namespace Windows.Graphics.Imaging
{
    public enum BitmapPixelFormat
    {
        Unknown = 0,
        Rgba16 = 12,
        Rgba8 = 30,
        Gray16 = 57,
        Gray8 = 62,
        Bgra8 = 87,
        Nv12 = 103,
        Yuy2 = 107,
    }

    public enum BitmapAlphaMode
    {
        Premultiplied,
        Straight,
        Ignore,
    }

    public enum ExifOrientationMode
    {
        IgnoreExifOrientation,
        RespectExifOrientation,
    }

    public enum ColorManagementMode
    {
        DoNotColorManage,
        ColorManageToSRgb,
    }

    public struct BitmapBounds
    {
        public uint X;
        public uint Y;
        public uint Width;
        public uint Height;
    }

    public sealed class BitmapTransform
    {
        public BitmapBounds Bounds { get; set; }

        public uint ScaledWidth { get; set; }

        public uint ScaledHeight { get; set; }
    }

    public sealed class PixelDataProvider
    {
        private PixelDataProvider()
        {
        }

        public byte[] DetachPixelData() => throw new NotSupportedException("No image codec is available.");
    }

    public sealed class BitmapDecoder
    {
        private BitmapDecoder()
        {
        }

        /// <summary>
        /// Here and in BitmapEncoder.CreateAsync the exception is thrown at the call itself rather
        /// than carried by a returned Task, so it escapes a try block that only surrounds a later
        /// await, unlike a real decoding failure.
        /// </summary>
        public static Task<BitmapDecoder> CreateAsync(IRandomAccessStream stream) =>
            throw new NotSupportedException("No image codec is available.");

        public Task<PixelDataProvider> GetPixelDataAsync(BitmapPixelFormat pixelFormat, BitmapAlphaMode alphaMode,
            BitmapTransform transform, ExifOrientationMode exifOrientationMode, ColorManagementMode colorManagementMode) =>
            throw new NotSupportedException("No image codec is available.");
    }

    public sealed class BitmapEncoder
    {
        public static readonly Guid BmpEncoderId = new Guid("69be8bb4-d66d-47c8-865a-ed1589433782");
        public static readonly Guid JpegEncoderId = new Guid("1a34f5c1-4a5a-46dc-b644-1f4567e7a676");

        private BitmapEncoder()
        {
        }

        public BitmapTransform BitmapTransform { get; } = new BitmapTransform();

        public static Task<BitmapEncoder> CreateAsync(Guid encoderId, IRandomAccessStream stream) =>
            throw new NotSupportedException("No image codec is available.");

        public void SetPixelData(BitmapPixelFormat pixelFormat, BitmapAlphaMode alphaMode, uint width, uint height,
            double dpiX, double dpiY, byte[] pixels) =>
            throw new NotSupportedException("No image codec is available.");

        public Task FlushAsync() => throw new NotSupportedException("No image codec is available.");
    }
}
