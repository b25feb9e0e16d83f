/*
 * Reads three button styles from the application's resources on every access, using each
 * property's own name as the resource key, through the library's TryGetValue helper.
 */
using DaldeZo.Library.Mobile.UI.Helpers;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Helper
{
    public static class RenvatorButtonStylesDictionaryHelper
    {
        public static Style CancelButtonStyle => Application.Current.Resources.TryGetValue<Style>(nameof(CancelButtonStyle));

        public static Style ConfirmButtonStyle => Application.Current.Resources.TryGetValue<Style>(nameof(ConfirmButtonStyle));

        public static Style ConfirmDeletionButtonStyle => Application.Current.Resources.TryGetValue<Style>(nameof(ConfirmDeletionButtonStyle));
    }
}
