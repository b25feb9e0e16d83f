/*
 * Adds UI registrations to the shared location module. The constructor registers
 * LocationDescriptionPopup as transient in the inherited dependency definitions. It then maps the
 * popup and its view model to a dialog keyed "LocationDescription".
 */
using FenteVel.Mobile.Common.Location;
using FenteVel.Mobile.UI.Feature.Bookings;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.UI.Helpers;
using DaldeZo.Library.Mobile.UI.Module;

namespace FenteVel.Mobile.UI.Common.Location
{
    /// <summary>
    /// Definition of the location module
    /// </summary>
    public class LocationModule : FenteVel.Mobile.Common.Location.LocationModule, IUiModule
    {
        /// <summary>
        /// Set up before the constructor body runs, so the AddDialog call below has a collection to
        /// fill.
        /// </summary>
        public Definitions<DialogDefinition> DialogDefinitions { get; } = new Definitions<DialogDefinition>();

        public LocationModule() : base()
        {
            //dependency injection
            this.DependencyDefinitions.AddTransient<LocationDescriptionPopup>();

            //dialogs
            DialogDefinitions.AddDialog<LocationDescriptionPopup, LocationDescriptionPopupViewModel>("LocationDescription");
        }

        /// <summary>
        /// Left null, so this module adds dialogs but no navigation entries.
        /// </summary>
        public Definitions<NavigationDefinition> NavigationDefinitions { get; } = null;
    }
}
