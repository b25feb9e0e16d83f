using DaldeZo.Library.Mobile.Model;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.UI.Controls.Behaviors;
using DaldeZo.Library.Mobile.UI.Controls.Charts;
using DaldeZo.Library.Mobile.UI.Controls.Charts.Converters;
using DaldeZo.Library.Mobile.UI.Controls.EntryTriggers;
using DaldeZo.Library.Mobile.UI.Controls.Images;
using DaldeZo.Library.Mobile.UI.Converters;
using DaldeZo.Library.Mobile.UI.Module;
using DaldeZo.Library.Mobile.UI.Navigation;
using DaldeZo.Library.Mobile.UI.ViewModels;
using DaldeZo.Library.Mobile.UI.ViewModels.Dialogs;
using DaldeZo.Library.Mobile.UI.ViewModels.Dialogs.Actions;
using DaldeZo.Library.Mobile.UI.Views;
using DaldeZo.Library.Mobile.UI.Views.Popups;
using DaldeZo.Library.Mobile.UI.Views.Popups.Actions;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Module
{
    /// <summary>
    /// A UI module contributes its dialog and navigation definitions so they can be registered with
    /// the popup and page providers.
    /// </summary>
    public interface IUiModule : IDefinition
    {
        /// <summary>
        /// Definitions keyed for popups, later handed to IPopupProvider.RegisterDialogDefinition.
        /// </summary>
        Definitions<DialogDefinition> DialogDefinitions { get; }
        /// <summary>
        /// Definitions keyed for pages, later handed to IPageProvider.RegisterNavigationDefinition.
        /// </summary>
        Definitions<NavigationDefinition> NavigationDefinitions { get; }
    }
}
