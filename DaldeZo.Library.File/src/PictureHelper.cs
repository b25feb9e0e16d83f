/*
 * Scales a picture's bytes to a thumbnail of a given height, keeping its width-to-height ratio,
 * and returns the thumbnail encoded in the source's own image format.
 */
using System;
using System.IO;
using System.Linq;

namespace DaldeZo.Library.File
{
    public class PictureHelper
    {
        public static byte[] GenerateThumbnail(byte[] originalPictureContent, short thumbnailMaxHeight)
        {
            // Null or empty input returns null without attempting to decode anything.
            if (originalPictureContent != null && originalPictureContent.Any())
            {
                using (var stream = new MemoryStream(originalPictureContent))
                {
                    using (var originalPicture = System.Drawing.Image.FromStream(stream))
                    {
                        // Decimal division keeps the fraction: 800x600 gives 1.333..., so a height
                        // of 150 yields a width of 200. The height is always exactly the requested
                        // value, even when it is larger than the source's.
                        var aspectRatio = decimal.Divide(originalPicture.Width, originalPicture.Height);

                        using (var thumbnail = originalPicture.GetThumbnailImage(
                            Convert.ToInt32(thumbnailMaxHeight * aspectRatio),
                            thumbnailMaxHeight,
                            () => false,
                            IntPtr.Zero
                        ))
                        using (var ms = new MemoryStream())
                        {
                            thumbnail.Save(ms, originalPicture.RawFormat);

                            return ms.ToArray();
                        }
                    }
                }
            }

            return null;
        }
    }
}
