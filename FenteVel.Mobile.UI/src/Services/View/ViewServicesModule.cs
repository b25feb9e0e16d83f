/*
 * Registers the view services for the UI app, putting the page and popup providers built by
 * Bootstrapper into the container as ready-made instances next to the dialog and navigation
 * services.
 */
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.UI.Navigation;
using FenteVel.Mobile.UI.Control.Page;

namespace FenteVel.Mobile.UI.Services.View;

/// <summary>
/// View services module
/// </summary>
public class ViewServicesModule : FenteVel.Mobile.Services.View.ViewServicesModule
{
    /// <summary>
    /// ViewServicesModule constructor
    /// </summary>
    /// <param name="pageProvider">Page provider</param>
    /// <param name="popupProvider">Popup provider</param>
    public ViewServicesModule(IPageProvider pageProvider, IPopupProvider popupProvider) : base()
    {
        DependencyDefinitions.AddSingleton<IDialogViewService,DialogViewService>();
        DependencyDefinitions.AddSingleton<INavigationViewService,NavigationViewService>();
        // Instance registration: the container returns this exact object, which the IUiModule
        // registrations fill in later.
        DependencyDefinitions.AddSingleton<IPageProvider>(pageProvider);
        DependencyDefinitions.AddSingleton<IPopupProvider>(popupProvider);
        // Transient, so each resolve builds a new popup page rather than reusing one.
        DependencyDefinitions.AddTransient<BottomPopup>();
        DependencyDefinitions.AddTransient<Control.Page.Popup>();
    }
}
