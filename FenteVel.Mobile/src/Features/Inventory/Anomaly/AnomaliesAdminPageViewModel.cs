/*
 * Admin page model listing a vehicle's anomalies in three sections by state. New anomalies load on
 * initialization and on every update. The Treated and In progress sections load lazily through
 * toggle commands, and UpdateAsync reloads only the sections whose Retrieved flag is set. Every
 * section goes through GetAnomalies, which searches by the current inventory vehicle and wraps
 * each result in a cell that opens the detail page through ShowAnomalyDetail. AddAnomalyAsync
 * routes to either the vehicle or the dashboard-light entry page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Features.Inventory.AddAnomaly;
using FenteVel.Mobile.Features.Inventory.AnomalyDetail;
using FenteVel.Mobile.Features.Inventory.Base;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using Wheeler.Entities;
using Task = System.Threading.Tasks.Task;

namespace FenteVel.Mobile.Features.Inventory.Anomaly
{
    public class AnomaliesAdminPageViewModel : PageViewModelBase
    {
        private readonly IAnomalyApiService _anomalyApiService;

        private readonly IDialogViewService _dialogViewService;

        private readonly IInventoryManager _inventoryManager;

        private readonly INavigationViewService _navigationViewService;

        private List<AnomalyCellViewModel> _inProgressAnomalies;

        /// <summary>
        /// Acts as the open or closed state of the In progress section: it is set once a fetch ends
        /// and cleared when the section is collapsed.
        /// </summary>
        private bool _isInProgressAnomaliesCollectionRetrieved;

        /// <summary>
        /// True only while RetrieveInProgressAnomalies is awaiting its search.
        /// </summary>
        private bool _isRetrievingInProgressAnomalies;

        private bool _isRetrievingTreatedAnomalies;

        private bool _isTreatedAnomaliesCollectionRetrieved;

        private List<AnomalyCellViewModel> _newAnomalies;

        private List<AnomalyCellViewModel> _treatedAnomalies;

        public AnomaliesAdminPageViewModel(IInventoryManager inventoryManager, INavigationViewService navigationViewService, IAnomalyApiService anomalyApiService, IDialogViewService dialogViewService)
            : base(CommandMode.Block, CommandMode.Block, true)
        {
            _inventoryManager = inventoryManager;
            _navigationViewService = navigationViewService;
            _anomalyApiService = anomalyApiService;
            _dialogViewService = dialogViewService;

            CloseCommand = CommandFactory.CreateCommand(() => navigationViewService.PopAnyAsync(), CommandMode.Active);
            AddAnomalyCommand = CommandFactory.CreateCommand(AddAnomalyAsync);
            // Both retrieve commands are toggles, so each call either loads its section or clears
            // it.
            RetrieveTreatedAnomaliesCommand = CommandFactory.CreateCommand(RetrieveTreatedAnomalies);
            RetrieveInProgressAnomaliesCommand = CommandFactory.CreateCommand(RetrieveInProgressAnomalies);
        }

        public ICommand AddAnomalyCommand { get; }

        public List<AnomalyCellViewModel> InProgressAnomalies
        {
            get => _inProgressAnomalies;
            private set
            {
                // The header text is refreshed only when SetProperty reports that the list
                // actually changed.
                if (SetProperty(ref _inProgressAnomalies, value))
                    OnPropertyChanged(nameof(InProgressAnomaliesHeaderDescription));
            }
        }
        /// <summary>
        /// Count is passed as a nullable, so a collapsed section with a null list formats with an
        /// empty argument rather than zero.
        /// </summary>
        public string InProgressAnomaliesHeaderDescription => string.Format(Resources.InventoryResources.InProgressDamagesOrDashboardLightsFormat, InProgressAnomalies?.Count);

        public bool IsInProgressAnomaliesCollectionRetrieved
        {
            get => _isInProgressAnomaliesCollectionRetrieved;
            set => SetProperty(ref _isInProgressAnomaliesCollectionRetrieved, value);
        }

        public bool IsRetrievingInProgressAnomalies
        {
            get => _isRetrievingInProgressAnomalies;
            set => SetProperty(ref _isRetrievingInProgressAnomalies, value);
        }

        public bool IsRetrievingTreatedAnomalies
        {
            get => _isRetrievingTreatedAnomalies;
            set => SetProperty(ref _isRetrievingTreatedAnomalies, value);
        }

        public bool IsTreatedAnomaliesCollectionRetrieved
        {
            get => _isTreatedAnomaliesCollectionRetrieved;
            set => SetProperty(ref _isTreatedAnomaliesCollectionRetrieved, value);
        }

        public List<AnomalyCellViewModel> NewAnomalies
        {
            get => _newAnomalies;
            private set
            {
                SetProperty(ref _newAnomalies, value);
                OnPropertyChanged(nameof(NewAnomaliesHeaderDescription));
            }
        }
        public string NewAnomaliesHeaderDescription => string.Format(Resources.InventoryResources.NewDamagesOrDashboardLigthsFormat, NewAnomalies?.Count);

        public ICommand RetrieveInProgressAnomaliesCommand { get; set; }

        public ICommand RetrieveTreatedAnomaliesCommand { get; }

        public List<AnomalyCellViewModel> TreatedAnomalies
        {
            get => _treatedAnomalies;
            private set
            {
                SetProperty(ref _treatedAnomalies, value);
                OnPropertyChanged(nameof(TreatedAnomaliesHeaderDescription));
            }
        }
        public string TreatedAnomaliesHeaderDescription => string.Format(Resources.InventoryResources.TreatedDamagesOrDashboardLightsFormat, TreatedAnomalies?.Count);

        protected override async Task InitializeAsync(object parameter)
        {
            // Only New anomalies load up front; the other sections wait for their toggle.
            var listNewAnomalies = await GetAnomalies(new List<AnomalyState> {AnomalyState.New});
            NewAnomalies = listNewAnomalies;
        }

        protected override async Task UpdateAsync(object parameter)
        {
            var listNewAnomalies = await GetAnomalies(new List<AnomalyState> {AnomalyState.New});
            NewAnomalies = listNewAnomalies;

            // Sections the user has not opened stay unloaded, while open ones are fetched again so
            // an update refreshes every visible section.
            if(IsTreatedAnomaliesCollectionRetrieved)
            {
                var listTreatedAnomalies = await GetAnomalies(new List<AnomalyState> {AnomalyState.Treated});
                TreatedAnomalies = listTreatedAnomalies;
            }

            if(IsInProgressAnomaliesCollectionRetrieved)
            {
                var listInProgressAnomalies = await GetAnomalies(new List<AnomalyState> {AnomalyState.InProgress});
                InProgressAnomalies = listInProgressAnomalies;
            }
        }

        private async Task AddAnomalyAsync()
        {
            // Scooters skip the choice popup and go straight to the vehicle-view anomaly page.
            if(_inventoryManager.CurrentInventoryVehicle().VehicleType == VehicleModelType.Scooter)
            {
                await _navigationViewService.NewPushModalAsync("AddAnomaly");
            }
            else
            {
                // Any result other than VehicleViews or DashboardViews throws
                // ArgumentOutOfRangeException.
                switch(await _dialogViewService.ShowPopupAsync<TypeAnomalyLocalization>("VehicleOrDashboardAnomalyChoice"))
                {
                    case TypeAnomalyLocalization.VehicleViews:
                        await _navigationViewService.NewPushModalAsync("AddAnomaly");
                        break;
                    case TypeAnomalyLocalization.DashboardViews:
                        await _navigationViewService.NewPushModalAsync("AddDashboardLight");
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        private async Task<List<AnomalyCellViewModel>> GetAnomalies(List<AnomalyState> anomalyStates)
        {
            // The search is scoped to the vehicle currently held by the inventory manager and to
            // the given states.
            var anomalies = await _anomalyApiService.Search(_inventoryManager.CurrentInventoryVehicle(), anomalyStates);

            // A null search result yields null, which leaves the section empty. The isNew argument
            // is true for every state list without Treated, such as New or InProgress.
            // ShowAnomalyDetail is passed as the tap handler, so the cell's own default navigation
            // is not used here.
            return anomalies?.Select(a => new AnomalyCellViewModel(_navigationViewService, a, !anomalyStates.Contains(AnomalyState.Treated), ShowAnomalyDetail)).ToList();
        }

        private async Task RetrieveInProgressAnomalies()
        {
            if(!IsInProgressAnomaliesCollectionRetrieved)
            {
                // The finally block resets the loading flag and marks the section as open whether
                // the fetch succeeded or threw.
                try
                {
                    IsRetrievingInProgressAnomalies = true;
                    var listInProgressAnomalies = await GetAnomalies(new List<AnomalyState> {AnomalyState.InProgress});
                    InProgressAnomalies = listInProgressAnomalies;
                }
                finally
                {
                    IsRetrievingInProgressAnomalies = false;
                    IsInProgressAnomaliesCollectionRetrieved = true;
                }
            }
            else
            {
                // Collapsing drops the list and clears the flag, so UpdateAsync stops refreshing
                // this section and the next toggle fetches it again.
                InProgressAnomalies = null;
                IsInProgressAnomaliesCollectionRetrieved = false;
            }
        }

        private async Task RetrieveTreatedAnomalies()
        {
            // Same toggle as RetrieveInProgressAnomalies, applied to Treated anomalies.
            if(!IsTreatedAnomaliesCollectionRetrieved)
            {
                try
                {
                    IsRetrievingTreatedAnomalies = true;
                    var listTreatedAnomalies = await GetAnomalies(new List<AnomalyState> {AnomalyState.Treated});
                    TreatedAnomalies = listTreatedAnomalies;
                }
                finally
                {
                    IsRetrievingTreatedAnomalies = false;
                    IsTreatedAnomaliesCollectionRetrieved = true;
                }
            }
            else
            {
                TreatedAnomalies = null;
                IsTreatedAnomaliesCollectionRetrieved = false;
            }
        }

        private Task ShowAnomalyDetail(BusinessObject.Anomaly anomaly)
        {
            // IsNew is derived from the anomaly's own state rather than from its section, and
            // status editing is always enabled on this admin path.
            return _navigationViewService.NewPushModalAsync("AnomalyDetail", new AnomalyDetailParameter
            {
                IsNew = anomaly.State == AnomalyState.New, Anomaly = anomaly, CanEditStatus = true
            });
        }
    }
}
