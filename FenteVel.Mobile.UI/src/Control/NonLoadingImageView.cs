using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Control
{
    /// <summary>
    /// Image shown as soon as its source is set, with no loading placeholder.
    /// </summary>
    public class NonLoadingImageView : Xamarin.Forms.Image
    {
    }
}
