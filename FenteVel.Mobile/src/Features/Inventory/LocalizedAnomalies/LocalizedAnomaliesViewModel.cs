/*
 * Describes one zone of the vehicle drawing from two anomaly lists: earlier and new. The count,
 * the any-anomaly flag and the new-anomaly flag are computed from the list sizes on each read. A
 * tap pushes the zone's detail page within the modal stack and passes both lists along.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.Inventory.LocalizedAnomalies
{
    using Anomaly = FenteVel.BusinessObject.Anomaly;

    /// <summary>
    /// The anomalies of one zone of the vehicle on the inventory drawing: their count, whether
    /// some are new, and the detail page on tap.
    /// </summary>
    public class LocalizedAnomaliesViewModel : ViewModelBase
    {
        private readonly List<Anomaly> _newAnomalies;
        private readonly INavigationViewService _navigationViewService;
        private readonly List<Anomaly> _oldAnomalies;

        public LocalizedAnomaliesViewModel(INavigationViewService navigationViewService, List<Anomaly> oldAnomalies, List<Anomaly> newAnomalies)
        {
            _navigationViewService = navigationViewService;
            _oldAnomalies = oldAnomalies;
            _newAnomalies = newAnomalies;

            DetailCommand = CommandFactory.CreateCommand(ShowDetailAsync);
        }

        /// <summary>
        /// Both lists must be non-null, since Count is read directly. For example, two earlier and
        /// one new anomaly give "3".
        /// </summary>
        public string CountLabel => (_oldAnomalies.Count + _newAnomalies.Count).ToString();

        public ICommand DetailCommand { get; }

        public bool HasAnomaly => _oldAnomalies.Count + _newAnomalies.Count > 0;

        public bool HasNewAnomaly => _newAnomalies.Count > 0;

        private Task ShowDetailAsync()
        {
            // The new list goes first here, although the constructor takes the earlier list first.
            // This matches the detail page, whose constructor expects new, then old.
            return _navigationViewService.PushInModalAsync("LocalizedAnomaliesDetail", true, _newAnomalies, _oldAnomalies);
        }
    }
}
