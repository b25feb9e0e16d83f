/*
 * Shows one anomaly's details and, when the caller allows it, lets the user change its state and
 * save it. InitializeAsync takes an AnomalyDetailParameter and sets Anomaly. It builds the
 * dashboard-light cell from the type data passed in, then reloads the anomaly from the API service
 * unless it is new and not editable. It maps the pictures to cells and, for an editable status,
 * builds three segments and preselects the one that matches the current state. ValidateCommand
 * turns the selected segment back into an AnomalyState, sends it through the API service and pops
 * to "AnomaliesAdmin".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Common.SegmentedControl;
using FenteVel.Mobile.Features.Inventory.AddAnomaly;
using FenteVel.Mobile.Features.Inventory.AnomalyPicture;
using FenteVel.Mobile.Features.Inventory.Resources;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.Inventory.AnomalyDetail
{
	using Anomaly = FenteVel.BusinessObject.Anomaly;

	public sealed class AnomalyDetailPageViewModel : PageViewModelBase
	{
		private readonly IAnomalyApiService _anomalyApiService;
		private readonly IInventoryManager _inventoryManager;
		private readonly INavigationViewService _navigationViewService;
		private Anomaly _anomaly;
		private IEnumerable<SegmentCellObservable> _anomalyStatusesList;
		private bool _canEditStatus;
		private DashboardLightTypeCellViewModel? _dashboardLightTypeCellViewModel;
		private SegmentCellObservable _inProgressAnomalySegment;
		private SegmentCellObservable _newAnomalySegment;
		private IEnumerable<AnomalyPictureCellViewModel> _pictures;
		private SegmentCellObservable _selectedAnomalyState;
		private SegmentCellObservable _treatedanomalySegment;

		public AnomalyDetailPageViewModel(INavigationViewService navigationViewService, IInventoryManager inventoryManager, IAnomalyApiService anomalyApiService) : base(CommandMode.Global, CommandMode.Global, true)
		{
			_navigationViewService = navigationViewService;
			_inventoryManager = inventoryManager;
			_anomalyApiService = anomalyApiService;

			BackCommand = CommandFactory.CreateCommand(GoBackAsync, CommandMode.None);
			ValidateCommand = CommandFactory.CreateCommand(ValidateAsync, CommandMode.None);

			// The title is fixed at construction from the manager's inventory type: Manager gets
			// the admin anomaly title and every other type gets the history sheet title.
			Title = inventoryManager.NewInventoryType == InventoryType.Manager
				? InventoryResources.ManagerInventoryAnomalyPageTitle
				: InventoryResources.HistorySheetTitle;
		}
		
		public Anomaly Anomaly
		{
			get => _anomaly;
			private set
			{
				// SetProperty<..>() will compare the reference values difference, so we have to force the raise of 
				// OnPropertyChanged(nameof(IsDashboardLight)).
				if (SetProperty(ref _anomaly, value))
				{
					OnPropertyChanged(nameof(IsDashboardLight));
				}
			}
		}

		public IEnumerable<SegmentCellObservable> AnomalyStatusesList
		{
			get => _anomalyStatusesList;
			set => SetProperty(ref _anomalyStatusesList, value);
		}

		public bool CanEditStatus
		{
			get => _canEditStatus;
			set => SetProperty(ref _canEditStatus, value);
		}

		public DashboardLightTypeCellViewModel? DashboardLightTypeCellViewModel
		{
			get => _dashboardLightTypeCellViewModel;
			set => SetProperty(ref _dashboardLightTypeCellViewModel, value);
		}

		/// <summary>
		/// A null Anomaly gives false, so the getter can be read before initialization.
		/// </summary>
		public bool IsDashboardLight => Anomaly?.TypeAnomaly.TypeAnomalyLocalization == TypeAnomalyLocalization.DashboardViews;

		public IEnumerable<AnomalyPictureCellViewModel> Pictures
		{
			get => _pictures;
			private set => SetProperty(ref _pictures, value);
		}

		public SegmentCellObservable SelectedAnomalyState
		{
			get => _selectedAnomalyState;
			set => SetProperty(ref _selectedAnomalyState, value);
		}

		public ICommand ValidateCommand { get; set; }

		/// <summary>
		/// A parameter that is not an AnomalyDetailParameter leaves every property unset.
		/// </summary>
		protected override async Task InitializeAsync(object parameter)
		{
			await base.InitializeAsync(parameter);

			if (parameter is AnomalyDetailParameter anomalyDetailParameter)
			{
				Anomaly = anomalyDetailParameter.Anomaly;

				if (IsDashboardLight)
				{
					// This is built from the anomaly passed in, before any API reload. A missing
					// TypeAnomalyImage is passed as the default value of its type.
					DashboardLightTypeCellViewModel = new DashboardLightTypeCellViewModel(Anomaly.TypeAnomaly.TypeAnomalyImage.GetValueOrDefault())
					{
						Title = Anomaly.TypeAnomaly.CurrentTitle,
						Description = Anomaly.TypeAnomaly.CurrentDescription
					};
				}

				// Only an anomaly that is new and not editable keeps the passed object. For
				// example, IsNew=true with CanEditStatus=false skips the call, and IsNew=true with
				// CanEditStatus=true reloads. Assigning the result raises IsDashboardLight again.
				if (!anomalyDetailParameter.IsNew || anomalyDetailParameter.CanEditStatus)
				{
					Anomaly = await _anomalyApiService.GetAnomaly(Anomaly);
	            }
	            
	            // Pictures is null when AnomalyPictures is null. Select is deferred, so a cell is
	            // resolved through Injector, with the picture's Content, each time the sequence is
	            // enumerated.
	            Pictures = Anomaly.AnomalyPictures?.Select(ap => Injector.GetInstance<AnomalyPictureCellViewModel>(ap.Content));
	            
				if (anomalyDetailParameter.CanEditStatus)
				{
					// The segments are kept in fields so that SelectedAnomalyState can be set to
					// the same instances that AnomalyStatusesList holds.
					_newAnomalySegment = new SegmentCellObservable(InventoryResources.NewAnomalyState, SegmentedControlViewState.NewAnomaly);
					_inProgressAnomalySegment = new SegmentCellObservable(InventoryResources.InProgressAnomalyState, SegmentedControlViewState.InProgressAnomaly);
					_treatedanomalySegment = new SegmentCellObservable(InventoryResources.TreatedAnomalyState, SegmentedControlViewState.TreatedAnomaly);

					CanEditStatus = anomalyDetailParameter.CanEditStatus;
					AnomalyStatusesList = new[]
					{
						_newAnomalySegment,
						_inProgressAnomalySegment,
						_treatedanomalySegment
					};

					// An unmatched state keeps the current selection, which is null unless it was
					// set earlier.
					SelectedAnomalyState = Anomaly.State switch
					{
						AnomalyState.New  => _newAnomalySegment,
						AnomalyState.InProgress => _inProgressAnomalySegment,
						AnomalyState.Treated => _treatedanomalySegment,
						_ => SelectedAnomalyState
					};
				}
			}
		}

		/// <summary>
		/// A Manager inventory returns to the "AnomaliesAdmin" page; any other type pops the modal
		/// instead.
		/// </summary>
		private Task GoBackAsync()
		{
			return _inventoryManager.NewInventoryType == InventoryType.Manager
			    ? _navigationViewService.PopToAsync("AnomaliesAdmin")
			    : _navigationViewService.PopModalAsync();
		}

		/// <summary>
		/// A segment must be selected. Any other segment state throws ArgumentOutOfRangeException
		/// before the API is called.
		/// </summary>
		private async Task ValidateAsync()
		{
			var anomalyState = SelectedAnomalyState.SegmentedControlViewState switch
			{
				SegmentedControlViewState.NewAnomaly        => AnomalyState.New,
				SegmentedControlViewState.InProgressAnomaly => AnomalyState.InProgress,
				SegmentedControlViewState.TreatedAnomaly    => AnomalyState.Treated,
				_                                           => throw new ArgumentOutOfRangeException()
			};

			// The update is awaited first, so a failing call throws before any navigation happens.
			await _anomalyApiService.UpdateAnomalyState(Anomaly.Id, anomalyState);
			await _navigationViewService.PopToAsync("AnomaliesAdmin");
		}
	}

	/// <summary>
	/// IsNew and CanEditStatus together decide whether the anomaly is reloaded; CanEditStatus alone
	/// enables the state segments.
	/// </summary>
	public class AnomalyDetailParameter
	{
		public Anomaly Anomaly { get; set; }

		public bool CanEditStatus { get; set; }

		public bool IsNew { get; set; }
	}
}
