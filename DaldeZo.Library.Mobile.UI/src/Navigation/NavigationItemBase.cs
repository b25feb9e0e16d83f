/*
 * Holds definitions keyed by string and turns a definition into an instance of the given page type
 * with a binding context. Views and view models are created through the Injector. Derived
 * providers fill the dictionary and call the protected lookups. GetViewType and the definition
 * lookup throw for unknown keys instead of returning null.
 */
using System;
using System.Collections.Generic;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.UI.NewViews;

using DaldeZo.Library.Mobile.Navigation;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Navigation
{
    public class NavigationItemBase<TNavigationItem, TNavigationItemDefinition>
        where TNavigationItem : Page
        where TNavigationItemDefinition : NavigationDefinition
    {
        /// <summary>
        /// Uses the default string comparer, so keys are case-sensitive; derived providers assign
        /// by key, so a later registration replaces an earlier one.
        /// </summary>
        protected Dictionary<string, TNavigationItemDefinition> NavigationItemDefinitions { get; } = new();

        public Type GetViewType(string navigationItemKey)
        {
            if (NavigationItemDefinitions.TryGetValue(navigationItemKey, out var navigationItemDefinition))
                return navigationItemDefinition.ViewType;
            
            throw new InvalidOperationException($"There is no {navigationItemKey} registered in {GetType()}");
        }

        protected TNavigationItemDefinition GetNavigationItemDefinition(string navigationItemKey)
        {
            if (!NavigationItemDefinitions.TryGetValue(navigationItemKey, out TNavigationItemDefinition navigationItemDefinition))
                throw new InvalidOperationException($"There is no {navigationItemKey} key registered in {GetType()}");

            return navigationItemDefinition;
        }

        protected TNavigationItem GetNavigationItemInstance(string navigationItemKey, TNavigationItemDefinition navigationItemDefinition, object? parameter = null)
        {
            // The parameter reaches the view constructor only when the view type does not derive
            // from PageBase; PageBase views are always created without it. Example: a parameter of
            // 5 with a PageBase view gives GetInstance(type), and with a plain Page gives
            // GetInstance(type, 5).
            var navigationItem = (parameter == null
                    ? Injector.GetInstance(navigationItemDefinition.ViewType)
                    : navigationItemDefinition.ViewType.IsSubclassOf(typeof(PageBase))
                        ? Injector.GetInstance(navigationItemDefinition.ViewType)
                        : Injector.GetInstance(navigationItemDefinition.ViewType, parameter))
                as TNavigationItem;

            if (navigationItem is null)
                throw new InvalidOperationException($"Registered type {navigationItemDefinition.ViewType} key in {GetType()} in not a {typeof(TNavigationItem)}");
            
            // A fixed binding context in the definition wins and skips every view model check
            // below.
            if (navigationItemDefinition.BindingContext is not null)
            {
                navigationItem.BindingContext = navigationItemDefinition.BindingContext;
                return navigationItem;
            }

            if (navigationItemDefinition.ViewModelType is not null)
            {
                if (navigationItem.BindingContext is null)
                {
                    object? viewModel;
                    // A view model type implementing an interface named IViewModel is built
                    // without the parameter, while other view model types receive it when one is
                    // given. The match is by simple interface name.
                    if (navigationItemDefinition.ViewModelType.GetInterface("IViewModel") != null)
                    {
                        viewModel = Injector.GetInstance(navigationItemDefinition.ViewModelType);
                    }
                    else
                    {
                        viewModel = parameter == null
                            ? Injector.GetInstance(navigationItemDefinition.ViewModelType)
                            : Injector.GetInstance(navigationItemDefinition.ViewModelType,
                                parameter);
                    }

                    if (viewModel is null)
                        throw new InvalidOperationException(
                            $"Missing view model type registered for {navigationItemKey} key. Expected: {navigationItemDefinition.ViewModelType}");
                
                    navigationItem.BindingContext = viewModel;
                }

                // Runs even when the view set its own context, so that context must be exactly the
                // registered type; a subtype also throws because the comparison is strict
                // equality.
                Type viewModelType = navigationItem.BindingContext?.GetType();
                if (viewModelType != navigationItemDefinition.ViewModelType)
                {
                    throw new InvalidOperationException($"No {viewModelType} view model type registered for {navigationItemKey} key. Expected: {navigationItemDefinition.ViewModelType}");
                }
            }

            return navigationItem;
        }
    }
}
