using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.NewViewModel;
using DaldeZo.Library.Mobile.Navigation;
using Rg.Plugins.Popup.Pages;

using System;

using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Helpers
{
    /// <summary>
    /// Provides extension methods for definitions.
    /// </summary>
    public static class DefinitionsExtensions
    {
        /// <summary>
        /// Adds a dialog.
        /// </summary>
        /// <typeparam name="TPopup">The type of view for the popup.</typeparam>
        /// <typeparam name="TPopupViewModel">The type of the viewmodel for the popup.</typeparam>
        /// <param name="dialogDefinitions">The dialog definitions.</param>
        /// <param name="key">The key under which the popup is stored.</param>
        /// <param name="resultType">The result type of the dialog.</param>
        public static void AddDialog<TPopup, TPopupViewModel>(this Definitions<DialogDefinition> dialogDefinitions, string key, Type resultType = null)
            where TPopup : PopupPage
            where TPopupViewModel : PopupViewModelBase
        {
            // The popup type and its view model type are stored together under the key; the
            // generic constraints ensure only PopupPage views and PopupViewModelBase view models
            // can be registered this way.
            dialogDefinitions.Add(new DialogDefinition(key, typeof(TPopup), typeof(TPopupViewModel), resultType));
        }

        /// <summary>
        /// Adds a dialog.
        /// </summary>
        /// <typeparam name="TPopup">The type of view for the popup.</typeparam>
        /// <param name="dialogDefinitions">The dialog definitions.</param>
        /// <param name="key">The key under which the popup is stored.</param>
        /// <param name="bindingContext">The binding context to use for the dialog.</param>
        /// <param name="resultType">The result type of the dialog.</param>
        public static void AddDialog<TPopup>(this Definitions<DialogDefinition> dialogDefinitions, string key, object bindingContext, Type resultType = null)
            where TPopup : PopupPage
        {
            // Here a ready binding context object is stored instead of a view model type, so the
            // same instance is reused for the dialog rather than one being built from a type.
            dialogDefinitions.Add(new DialogDefinition(key, typeof(TPopup), bindingContext, resultType));
        }

        /// <summary>
        /// Adds a navigation.
        /// </summary>
        /// <typeparam name="TPage">The type of view for the page.</typeparam>
        /// <typeparam name="TPageViewModel">The type of the viewmodel for page.</typeparam>
        /// <param name="navigationDefinitions">The navigation definitions.</param>
        /// <param name="key">The key under which the page is stored.</param>
        public static void AddNavigation<TPage, TPageViewModel>(this Definitions<NavigationDefinition> navigationDefinitions, string key)
            where TPage : Page
        {
            // Unlike ReplaceNavigation, TPageViewModel has no constraint here, so any type can be
            // registered as the page's view model.
            navigationDefinitions.Add(new NavigationDefinition(key, typeof(TPage), typeof(TPageViewModel)));
        }

        /// <summary>
        /// Replaces an existing dialog with a new one.
        /// </summary>
        /// <typeparam name="TPopup">The type of view for the popup.</typeparam>
        /// <typeparam name="TPopupViewModel">The type of the viewmodel for the popup.</typeparam>
        /// <param name="dialogDefinitions">The dialog definitions.</param>
        /// <param name="key">The key under which the popup is stored.</param>
        /// <param name="resultType">The result type of the dialog.</param>
        public static void ReplaceDialog<TPopup, TPopupViewModel>(this Definitions<DialogDefinition> dialogDefinitions, string key, Type resultType = null)
            where TPopup : PopupPage
            where TPopupViewModel : PopupViewModelBase
        {
            // Replace is used instead of Add so an existing dialog under the same key can be
            // swapped for another popup and view model.
            dialogDefinitions.Replace(new DialogDefinition(key, typeof(TPopup), typeof(TPopupViewModel), resultType));
        }

        /// <summary>
        /// Replaces an existing navigation with a new one.
        /// </summary>
        /// <typeparam name="TPage">The type of view for the page.</typeparam>
        /// <typeparam name="TPageViewModel">The type of the viewmodel for page.</typeparam>
        /// <param name="navigationDefinitions">The navigation definitions.</param>
        /// <param name="key">The key under which the page is stored.</param>
        public static void ReplaceNavigation<TPage, TPageViewModel>(this Definitions<NavigationDefinition> navigationDefinitions, string key)
            where TPage : Page
            where TPageViewModel : PageViewModelBase
        {
            // The view model type must derive from PageViewModelBase here, a stricter rule than
            // AddNavigation applies.
            navigationDefinitions.Replace(new NavigationDefinition(key, typeof(TPage), typeof(TPageViewModel)));
        }
    }
}
