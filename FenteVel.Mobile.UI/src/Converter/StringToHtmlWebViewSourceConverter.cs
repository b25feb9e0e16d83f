using System.Globalization;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Converter
{
    /// <summary>
    /// Shows an HTML string in a web view; no HTML gives no source.
    /// </summary>
    public class StringToHtmlWebViewSourceConverter : ConverterBase<string, WebViewSource>
    {
        protected override WebViewSource Convert(string value, object parameter, CultureInfo culture)
        {
            return value == null ? null : new HtmlWebViewSource { Html = value };
        }
    }
}
