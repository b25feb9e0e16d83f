using SkiaSharp;

namespace FenteVel.Mobile.Helpers;

public static class ByteArrayExtensions
{
    /// <summary>
    /// Shrinks a picture until its encoding fits <paramref name="maxSize"/> bytes: each pass scales
    /// it down and encodes it again as JPEG. A picture already small enough, or bytes that are not a
    /// picture, come back unchanged.
    /// </summary>
    public static byte[] Resize(this byte[] content, int maxSize)
    {
        if (content == null || content.Length <= maxSize)
            return content;

        using SKBitmap bitmap = SKBitmap.Decode(content);

        if (bitmap == null)
            return content;

        byte[] resized = content;
        // The area, and so roughly the size, follows the square of the scale.
        double scale = Math.Sqrt((double)maxSize / content.Length);

        while (resized.Length > maxSize && scale > 0.01)
        {
            int width = Math.Max(1, (int)(bitmap.Width * scale));
            int height = Math.Max(1, (int)(bitmap.Height * scale));

            using SKBitmap scaled = bitmap.Resize(new SKImageInfo(width, height), SKFilterQuality.Medium);
            using SKData data = scaled.Encode(SKEncodedImageFormat.Jpeg, 80);
            resized = data.ToArray();
            scale *= 0.8;
        }

        return resized;
    }
}
