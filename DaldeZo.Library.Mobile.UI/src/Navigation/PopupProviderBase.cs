/*
 * Builds popup pages by dialog key. It looks first in a dialog map supplied by the derived
 * provider, then in definitions registered at runtime. When an expected result type is given, it
 * must equal the definition's result type before anything is built, so result-returning callers
 * fail early. Instances and binding contexts come from the base-class builder.
 */
using System;
using System.Collections.Generic;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.UI.NewViews;

using DaldeZo.Library.Mobile.NewViewModel;
using DaldeZo.Library.Mobile.Navigation;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Navigation
{
    public abstract class PopupProviderBase : NavigationItemBase<PopupPage, DialogDefinition>, IPopupProvider
    {
        /// <summary>
        /// GetViewType, inherited from the base class, sees only runtime registrations and not this
        /// map.
        /// </summary>
        protected abstract Dictionary<string, DialogDefinition> DialogKeys { get; }
        
        public PopupPage GetPopup(string dialogKey, Type? resultType = null)
        {
            var navigationItemDefinition = GetDialogDefinition(dialogKey);
            CheckResultType(dialogKey, resultType, navigationItemDefinition);
            return GetNavigationItemInstance(dialogKey, navigationItemDefinition);
        }

        public PopupPage GetPopup<TParameter>(string dialogKey, TParameter? parameter, Type? resultType = null)
        {
            var navigationItemDefinition = GetDialogDefinition(dialogKey);
            CheckResultType(dialogKey, resultType, navigationItemDefinition);
            return GetNavigationItemInstance(dialogKey, navigationItemDefinition, parameter);
        }


        public void RegisterDialogDefinition(string dialogKey, DialogDefinition dialogDefinition)
        {
            NavigationItemDefinitions[dialogKey] = dialogDefinition;
        }

        private DialogDefinition GetDialogDefinition(string dialogKey)
        {
            // The derived map takes precedence: a runtime definition under the same key is used
            // only when the map lacks that key.
            if (!DialogKeys.TryGetValue(dialogKey, out DialogDefinition navigationItemDefinition) &&
                !NavigationItemDefinitions.TryGetValue(dialogKey, out navigationItemDefinition))
                throw new InvalidOperationException($"There is no {dialogKey} key registered in {GetType()}");

            return navigationItemDefinition;
        }

        private static void CheckResultType(string dialogKey, Type? resultType, DialogDefinition dialogDefinition)
        {
            // Strict type equality is required; a null expected type skips the check, and any
            // other mismatch throws before a popup is created.
            if (resultType != null && dialogDefinition.ResultType != resultType)
                throw new InvalidOperationException($"No {resultType} result type registered for {dialogKey} key. Expected: {dialogDefinition.ResultType}");
        }
    }
}
