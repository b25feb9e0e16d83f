/*
 * Adds the UI side of the key cabinet module by registering the checkout form page as transient
 * and adding a navigation entry that pairs the page with its view model under one route name.
 */
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.UI.Module;

namespace FenteVel.Mobile.UI.Feature.KeyCabinet
{
    public class KeyCabinetModule : FenteVel.Mobile.Features.KeyCabinet.KeyCabinetModule, IUiModule
    {
        public KeyCabinetModule()
        {
            DependencyDefinitions.Add(DependencyDefinition.CreateTransient<KeyCabinetBookingCheckoutFormPage>());
            // The property initializer runs before this constructor body, so the collection
            // already exists here.
            NavigationDefinitions.Add(new NavigationDefinition("KeyCabinetBookingCheckoutForm", typeof(KeyCabinetBookingCheckoutFormPage),typeof(Mobile.Features.KeyCabinet.KeyCabinetBookingCheckoutFormPageViewModel)));
        }

        public Definitions<NavigationDefinition> NavigationDefinitions { get; } = new Definitions<NavigationDefinition>();
        /// <summary>
        /// Returns null because this module defines no dialogs.
        /// </summary>
        public Definitions<DialogDefinition> DialogDefinitions => null;
    }
}
