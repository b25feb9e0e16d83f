// Stands in for FFImageLoading's transformations: the tint an image is drawn with.
namespace FFImageLoading.Work
{
    public interface ITransformation
    {
    }
}

namespace FFImageLoading.Transformations
{
    using FFImageLoading.Work;

    public class TintTransformation : ITransformation
    {
        public TintTransformation(string hexColor)
        {
            HexColor = hexColor;
        }

        public string HexColor { get; set; }

        /// <summary>
        /// Draw every visible pixel in the tint color (not blended with the image's own colors).
        /// </summary>
        public bool EnableSolidColor { get; set; }
    }
}
