/*
 * The UI layer's inventory module. Its constructor adds transient dependency entries for the
 * anomaly admin page, the detail page and the choice popup, then binds string keys to page and
 * view-model pairs for navigation and one dialog.
 */
using FenteVel.Entities;
using FenteVel.Mobile.Features.Inventory.Anomaly;
using FenteVel.Mobile.Features.Inventory.AnomalyDetail;
using FenteVel.Mobile.Features.Inventory.AddAnomaly;
using FenteVel.Mobile.UI.Feature.Inventory.Anomaly;
using FenteVel.Mobile.UI.Feature.Inventory.AnomalyDetail;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Model;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.UI.Helpers;
using DaldeZo.Library.Mobile.UI.Module;
using DefinitionsExtensions = DaldeZo.Library.Mobile.UI.Helpers.DefinitionsExtensions;

namespace FenteVel.Mobile.UI.Feature.Inventory
{
    public class InventoryModule : Features.Inventory.InventoryModule, IUiModule, IDefinition
    {
        public InventoryModule()
        {
            DependencyDefinitions.AddTransient<AnomaliesAdminPage>();

            DependencyDefinitions.AddTransient<AnomalyDetailPage>();

            DependencyDefinitions.AddTransient<VehicleOrDashboardAnomalyChoicePopup>();

            // Each navigation entry pairs a page type with its view-model type under a key.
            NavigationDefinitions.AddNavigation<AnomaliesAdminPage, AnomaliesAdminPageViewModel>("AnomaliesAdmin");
            NavigationDefinitions.AddNavigation<AnomalyDetailPage, AnomalyDetailPageViewModel>("AnomalyDetail");

            // The dialog entry also passes the TypeAnomalyLocalization type as an extra argument
            // after its key.
            DialogDefinitions.AddDialog<VehicleOrDashboardAnomalyChoicePopup, VehicleOrDashboardAnomalyChoicePopupViewModel>("VehicleOrDashboardAnomalyChoice", typeof(TypeAnomalyLocalization));
        }

        /// <summary>
        /// Property initializers run before the constructor body, so both collections already exist
        /// when the constructor adds to them.
        /// </summary>
        public Definitions<NavigationDefinition> NavigationDefinitions { get; } = new Definitions<NavigationDefinition>();

        public Definitions<DialogDefinition> DialogDefinitions { get; } = new Definitions<DialogDefinition>();
    }
}
