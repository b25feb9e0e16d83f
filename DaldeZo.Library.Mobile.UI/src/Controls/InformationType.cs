/*
 * Enumerates four categories of information, valued zero to three in declared order.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms.Xaml;

namespace DaldeZo.Library.Mobile.UI.Controls
{
    public enum InformationType
    {
        Information,
        Confirmation,
        Error,
        Warning
    }
}
