using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Control
{
    /// <summary>
    /// Page root grid whose rows the platform renderer shrinks while the soft keyboard is shown,
    /// so its last row stays above the keyboard. Without a keyboard it is a plain grid.
    /// </summary>
    public class KeyboardGrid : Grid
    {
    }
}
