/*
 * Builds pages by navigation key from two sources: definitions registered at runtime, which get
 * binding contexts from the base class, and a type map supplied by each derived provider. GetPage
 * needs a definition. GetPageOld falls back to creating the mapped type through the Injector with
 * the given constructor arguments. GetPageType prefers the type map when a key appears in both
 * sources.
 */
using System.Collections.Generic;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.UI.NewViews;
using DaldeZo.Library.Mobile.NewViewModel;
using DaldeZo.Library.Mobile.Navigation;

using System;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Navigation
{
    public abstract class PageProviderBase : NavigationItemBase<Page, NavigationDefinition>, IPageProvider
    {
        protected abstract Dictionary<string, Type> NavigationKeys { get; }

        public Page? GetPage(string navigationKey)
        {
            var navigationItemDefinition = GetNavigationItemDefinition(navigationKey);
            return GetNavigationItemInstance(navigationKey, navigationItemDefinition);
        }

        public Page? GetPageOld(string navigationKey, params object?[] parameters)
        {
            NavigationItemDefinitions.TryGetValue(navigationKey, out var navigationItemDefinition);
            if (navigationItemDefinition is not null)
            {
                // With a definition, at most one parameter is allowed and two or more throw.
                // Example: one argument goes to the base-class builder, which passes it to the
                // view constructor only for views that do not derive from PageBase.
                return parameters.Length switch
                {
                    0 => GetPage(navigationKey),
                    1 => GetNavigationItemInstance(navigationKey, navigationItemDefinition, parameters[0]),
                    _ => throw new InvalidOperationException($"{navigationItemDefinition.ViewType} constructor expect only one parameter")
                };
            }

            Type navigationItemDefinitionType = GetPageType(navigationKey); //Preferred by class type registration
            // The fallback passes every parameter to the Injector and throws if the result is not
            // a Page; an unknown key has already thrown in GetPageType.
            object? navigationItem = Injector.GetInstance(navigationItemDefinitionType, parameters);
            if (navigationItem is not Page page)
                throw new InvalidOperationException($"Registered type {navigationItemDefinitionType} in {GetType()} in not a {typeof(Page)}, it is {navigationItem?.GetType()}");

            return page;
        }

        public Type GetPageType(string navigationKey)
        {
            if (NavigationKeys.TryGetValue(navigationKey, out Type? navigationKeyType))
                return navigationKeyType;

            if (NavigationItemDefinitions.TryGetValue(navigationKey, out NavigationDefinition navigationDefinition))
                return navigationDefinition.ViewType;
            
            throw new InvalidOperationException($"There is no {navigationKey} registered in {GetType()}");
        }

        public void RegisterNavigationDefinition(string navigationKey, NavigationDefinition navigationDefinition)
        {
            NavigationItemDefinitions[navigationKey] = navigationDefinition;
        }
    }
}
