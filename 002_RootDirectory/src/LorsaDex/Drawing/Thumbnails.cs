/*
 * Re-encodes an image given as bytes into a JPEG thumbnail whose longer side is 128 pixels, and
 * returns the JPEG bytes. GetConvertedThumbnail decodes the input and computes the scaled size. It
 * then finds the JPEG codec through GetEncoder and saves the thumbnail at quality 80.
 * ThumbnailCallback is the abort delegate that GetThumbnailImage requires.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace LorsaDex.Drawing
{
    public class Thumbnails
    {
        public static byte[] GetConvertedThumbnail(byte[] image)
        {
            using (MemoryStream ms = new MemoryStream(image))
            {
                using (Image img = Image.FromStream(ms))
                {
                    int height = img.Height;
                    int width = img.Width;

                    // The longer side is pinned to 128 and the other side is scaled by the aspect
                    // ratio, truncated, with a floor of 1. A 300x200 image gives 200/300*128 =
                    // 85.3, so 128x85. A 1x1000 image gives 1x128. Square images take the else
                    // branch and become 128x128.
                    if (height > width)
                    {
                        width = Math.Max(1, (int)(((float)width / (float)height) * 128));
                        height = 128;
                    }
                    else
                    {
                        height = Math.Max(1, (int)(((float)height / (float)width) * 128));
                        width = 128;
                    }

                    ImageCodecInfo info = GetEncoder(ImageFormat.Jpeg);
                    using (EncoderParameters ep = new EncoderParameters(1))
                    {
                        using (EncoderParameter ep_item = new EncoderParameter(Encoder.Quality, 80L))
                        {
                            ep.Param[0] = ep_item;

                            using (Image thum_img = img.GetThumbnailImage(width, height, new global::System.Drawing.Image.GetThumbnailImageAbort(ThumbnailCallback), IntPtr.Zero))
                            {
                                using (MemoryStream ms_out = new MemoryStream())
                                {
                                    thum_img.Save(ms_out, info, ep);
                                    return ms_out.ToArray();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returning false tells GetThumbnailImage not to abort.
        /// </summary>
        private static bool ThumbnailCallback() { return false; }

        /// <summary>
        /// Returns the first codec whose format GUID matches, or null when none does.
        /// </summary>
        private static ImageCodecInfo GetEncoder(ImageFormat format)
        {
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();
            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }
    }
}
