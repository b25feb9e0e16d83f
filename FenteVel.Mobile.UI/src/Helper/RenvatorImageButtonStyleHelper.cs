/*
 * Fetches the menu image-button style from application resources on each read, keyed by the
 * property's name.
 */
using DaldeZo.Library.Mobile.UI.Helpers;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Helper
{
    public class RenvatorImageButtonStyleHelper
    {
        public static Style MenuImageButtonStyle => Application.Current.Resources.TryGetValue<Style>(nameof(MenuImageButtonStyle));
    }
}
