using System.Globalization;
using System.IO;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Converter
{
    /// <summary>
    /// Shows picture bytes; no bytes give no source, so a binding's TargetNullValue applies.
    /// </summary>
    public class ByteArrayToImageSourceConverter : ConverterBase<byte[], ImageSource>
    {
        protected override ImageSource Convert(byte[] value, object parameter, CultureInfo culture)
        {
            if (value == null || value.Length == 0)
            {
                return null;
            }

            return ImageSource.FromStream(() => new MemoryStream(value));
        }
    }
}
