// Stand-in for the UWP Windows.UI.Xaml image types (BitmapImage, Image), which a .NET Framework 4.8
// WPF process cannot use. Only the members the program calls. No image codec is at hand:
// SetSourceAsync fails with NotSupportedException, as for a stream it cannot decode.
using System;
using System.Threading.Tasks;
using Windows.Storage.Streams;

namespace Windows.UI.Xaml.Media
{
    public class ImageSource
    {
    }
}

namespace Windows.UI.Xaml.Media.Imaging
{
    public sealed class BitmapImage : Windows.UI.Xaml.Media.ImageSource
    {
        public int PixelWidth { get; private set; }

        public int PixelHeight { get; private set; }

        public Task SetSourceAsync(IRandomAccessStream streamSource) =>
            throw new NotSupportedException("No image codec is available.");
    }
}

namespace Windows.UI.Xaml.Controls
{
    public sealed class Image
    {
        public Windows.UI.Xaml.Media.ImageSource Source { get; set; }
    }
}
