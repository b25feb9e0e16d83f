/*
 * Builds the detail page of one zone. At construction it reads the current inventory vehicle,
 * takes the zone from the first anomaly of the lists, and turns new anomalies into cells flagged
 * true and earlier ones into cells flagged false. All values are fixed at construction. Back pops
 * within the modal stack.
 */
using System.Collections.Generic;
using System.Linq;
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Features.Inventory.Anomaly;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.Inventory.LocalizedAnomaliesDetail
{
    using AnomalyLocalization = FenteVel.Entities.AnomalyLocalization;

    /// <summary>
    /// The new and earlier anomalies of one zone of the vehicle being inspected.
    /// </summary>
    public class LocalizedAnomaliesDetailPageViewModel : PageViewModelBase
    {
        public LocalizedAnomaliesDetailPageViewModel(INavigationViewService navigationViewService, IInventoryManager inventoryManager,
            IList<BusinessObject.Anomaly> newAnomalies, IList<BusinessObject.Anomaly> oldAnomalies)
        {
            // The vehicle is read once. Below it, the cast to a nullable localization makes
            // FirstOrDefault give null when both lists are empty, rather than a default value that
            // looks like a real zone.
            Vehicle = inventoryManager.CurrentInventoryVehicle();
            // All anomalies of the page belong to the same zone.
            Localization = newAnomalies.Concat(oldAnomalies).Select(anomaly => (AnomalyLocalization?)anomaly.Localization).FirstOrDefault();
            // The new list comes first in the concatenation above, so its first anomaly decides
            // the zone when both lists have items.
            NewAnomalies = newAnomalies.Select(anomaly => new AnomalyCellViewModel(navigationViewService, anomaly, true)).ToList();
            OldAnomalies = oldAnomalies.Select(anomaly => new AnomalyCellViewModel(navigationViewService, anomaly, false)).ToList();

            BackCommand = CommandFactory.CreateCommand(() => navigationViewService.PopInModalAsync());
        }

        public AnomalyLocalization? Localization { get; }

        public List<AnomalyCellViewModel> NewAnomalies { get; }

        public List<AnomalyCellViewModel> OldAnomalies { get; }

        public VehicleBase Vehicle { get; }
    }
}
