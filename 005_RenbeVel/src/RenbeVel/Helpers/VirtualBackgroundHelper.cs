/*
 * Turns a chosen region of an image file into a 1920x1080 raw NV12 frame for a virtual background,
 * and saves a small JPEG preview beside it. CropImage decodes the source with a crop rectangle and
 * writes that crop back into the target file as a BMP. It then decodes that BMP again, scaled to
 * 1920x1080 in BGRA, and converts the pixels with ConvertArgbToNv12 into a static buffer. Finally
 * it overwrites the target file with the raw bytes and encodes the same scaled pixels as a JPEG in
 * the BkgndImages folder. The static buffer is allocated on first use and reused by later calls.
 */
using System;
using System.Threading.Tasks;
using Windows.Graphics.Imaging;
using Windows.Storage;
using Windows.Storage.Streams;

namespace RenbeVel.Helpers
{
    public class VirtualBackgroundHelper
    {
        // 1920 x 1080 resolution
        static uint width_1080p = 1920;
        static uint height_1080p = 1080;
        /// <summary>
        /// Holds one NV12 frame: 1920*1080 luma bytes plus half as many interleaved chroma bytes,
        /// 3,110,400 bytes in all.
        /// </summary>
        static byte[] yuv = null;

        /// <summary>
        /// Expects argb in BGRA byte order with 4 bytes per pixel, and yuv420sp sized
        /// width*height*3/2. It writes a full-resolution Y plane, then, from offset width*height,
        /// an interleaved U,V plane with one pair per 2x2 block, taken from the block's top-left
        /// pixel.
        /// </summary>
        private static void ConvertArgbToNv12(byte[] yuv420sp, byte[] argb, uint width, uint height)
        {
            uint frameSize = width * height;
            int yIndex = 0;
            // Chroma starts right after the Y plane; for 1920x1080 that is offset 2,073,600.
            uint uvIndex = frameSize;
            int R, G, B, Y, U, V;
            int index = 0;

            for (int j = 0; j < height; j++)
            {
                for (int i = 0; i < width; i++)
                {
                    // The alpha byte at index+3 is ignored.
                    R = argb[index + 2];
                    G = argb[index + 1];
                    B = argb[index + 0];

                    // well known RGB to YUV algorithm
                    Y = ((66 * R + 129 * G + 25 * B + 128) >> 8) + 16;
                    U = ((-38 * R - 74 * G + 112 * B + 128) >> 8) + 128;
                    V = ((112 * R - 94 * G - 18 * B + 128) >> 8) + 128;

                    // These are BT.601 studio-range values: white (255,255,255) gives Y =
                    // (56228>>8)+16 = 235 and U = V = 128, and black gives Y = 16.
                    yuv420sp[yIndex++] = (byte)((Y < 0) ? 0 : ((Y > 255) ? 255 : Y));
                    // index/4 is the pixel number j*width+i, and with an even width its parity
                    // matches the column's. So chroma is taken only on even rows and even columns,
                    // which gives 960x540 pairs for 1080p.
                    if (j % 2 == 0 && index / 4 % 2 == 0)
                    {
                        yuv420sp[uvIndex++] = (byte)((U < 0) ? 0 : ((U > 255) ? 255 : U));
                        yuv420sp[uvIndex++] = (byte)((V < 0) ? 0 : ((V > 255) ? 255 : V));
                    }

                    index += 4;
                }
            }
        }

        /// <summary>
        /// Crops the source, rescales the crop to 1920x1080, overwrites resizedImageFile with raw
        /// NV12 bytes and saves a JPEG preview, then returns the same file; on any exception it
        /// returns null.
        /// </summary>
        public static async Task<StorageFile> CropImage(StorageFile sourceFile, StorageFile resizedImageFile,
            uint cropwidth, uint cropheight, uint startX, uint startY)
        {
            try
            {
                var transform = new BitmapTransform();
                var bounds = new BitmapBounds
                {
                    X = startX,
                    Y = startY,
                    Height = cropheight,
                    Width = cropwidth
                };
                transform.Bounds = bounds;

                var fileStream = await sourceFile.OpenReadAsync();
                var decoder = await BitmapDecoder.CreateAsync(fileStream);

                //We create the new cropped image
                var pixelData = await decoder.GetPixelDataAsync(BitmapPixelFormat.Bgra8, BitmapAlphaMode.Straight,
                    transform, ExifOrientationMode.IgnoreExifOrientation,
                    ColorManagementMode.ColorManageToSRgb);
                var pixels = pixelData.DetachPixelData();

                // The crop is written as a BMP into the target file so it can be decoded again for
                // scaling; raw NV12 data replaces these contents later.
                using (IRandomAccessStream resizedImageStream = await resizedImageFile.OpenAsync(FileAccessMode.ReadWrite))
                {
                    //We create an encoder for the cropped image
                    BitmapEncoder resizedImageEncoder = await BitmapEncoder
                        .CreateAsync(BitmapEncoder.BmpEncoderId, resizedImageStream);
                    resizedImageEncoder.SetPixelData(BitmapPixelFormat.Bgra8,
                        BitmapAlphaMode.Ignore,
                        cropwidth,
                        cropheight,
                        96.0,
                        96.0,
                        pixels);
                    await resizedImageEncoder.FlushAsync();
                }

                fileStream = await resizedImageFile.OpenReadAsync();
                decoder = await BitmapDecoder.CreateAsync(fileStream);
                BitmapBounds vbBounds = new BitmapBounds();

                // 1920 x 1080 convertion
                vbBounds.X = 0;
                vbBounds.Y = 0;
                vbBounds.Height = height_1080p;
                vbBounds.Width = width_1080p;
                transform.Bounds = vbBounds;
                // The crop is stretched to exactly 1920x1080 whatever its aspect ratio. Cropping
                // is applied after scaling, so bounds of 0,0,1920,1080 keep the whole scaled
                // frame.
                transform.ScaledWidth = width_1080p;
                transform.ScaledHeight = height_1080p;
                transform.Bounds = vbBounds;

                //We create the new cropped image
                PixelDataProvider pixelDataVB = await decoder.GetPixelDataAsync(BitmapPixelFormat.Bgra8,
                    BitmapAlphaMode.Straight,
                    transform, ExifOrientationMode.IgnoreExifOrientation,
                    ColorManagementMode.ColorManageToSRgb);
                pixels = pixelDataVB.DetachPixelData();
                fileStream.Dispose();

                if (VirtualBackgroundHelper.yuv == null)
                {
                    VirtualBackgroundHelper.yuv = new byte[width_1080p * height_1080p * 3 / 2];
                }

                if (yuv != null)
                {
                    VirtualBackgroundHelper.ConvertArgbToNv12(yuv, pixels, width_1080p, height_1080p);
                    // The BMP is replaced with headerless NV12 bytes, so the returned file can no
                    // longer be decoded as an image.
                    await FileIO.WriteBytesAsync(resizedImageFile, yuv);
                }
                else
                {
                    // failed convert
                    return resizedImageFile;
                }

                // write jpg into image folder for picture previewer use
                StorageFolder folder = await Windows.Storage.ApplicationData.Current.LocalFolder.CreateFolderAsync("BkgndImages", CreationCollisionOption.OpenIfExists);
                // Only the name up to the first dot is kept, so bg.v1.bmp gives bg.jpg. If a file
                // with that name already exists, the system picks a unique name instead of
                // overwriting it.
                StorageFile resizedImageFile1920 = await folder.CreateFileAsync(resizedImageFile.Name.Split('.')[0] + ".jpg", CreationCollisionOption.GenerateUniqueName);

                //We create an encoder for the cropped image
                Guid encoderId = BitmapEncoder.JpegEncoderId;

                using (IRandomAccessStream resizedImageStream = await resizedImageFile1920.OpenAsync(FileAccessMode.ReadWrite))
                {
                    //We create an encoder for the cropped image
                    BitmapEncoder encoder = await BitmapEncoder.CreateAsync(encoderId, resizedImageStream);
                    encoderId = new Guid();
                    encoder.SetPixelData(BitmapPixelFormat.Bgra8,
                        BitmapAlphaMode.Ignore,
                        width_1080p,
                        height_1080p,
                        96.0,
                        96.0,
                        pixels);

                    // The JPEG is encoded scaled down to 160x90, a 16:9 thumbnail of the 1920x1080
                    // pixels.
                    encoder.BitmapTransform.ScaledHeight = 90;
                    encoder.BitmapTransform.ScaledWidth = 160;
                    await encoder.FlushAsync();
                }

                transform = null;
                pixels = null;
            }
            catch (Exception)
            {
                // Any failure in decoding, file access or encoding returns null instead of the
                // file.
                return null;
            }

            return resizedImageFile;
        }

        /// <summary>
        /// Limits a double to 0..255 and truncates it: -3.2 gives 0, 300 gives 255 and 12.7 gives
        /// 12.
        /// </summary>
        private static byte clamp(double val)
        {
            return (byte)((val < 0) ? 0 : ((val > 255) ? 255 : val));
        }
    }
}
