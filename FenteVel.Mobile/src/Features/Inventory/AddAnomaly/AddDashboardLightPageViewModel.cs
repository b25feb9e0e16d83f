/*
 * Drives the page where a dashboard-light anomaly is picked and confirmed. The constructor starts
 * a new dashboard-view anomaly in the inventory manager and gathers the anomalies already
 * declared. It then builds one cell per TypeAnomalyImage value and disables lights that are
 * already declared, except Others. Tapping a cell runs SelectDashboardLight, which marks the new
 * cell and maps it to the matching TypeAnomaly, and InitializeAsync fills each cell's title and
 * description from the TypeAnomalies list. Confirmation reaches the base class only when a type
 * and a non-blank comment are set.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Features.Inventory.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using DaldeZo.Library.Notify;

namespace FenteVel.Mobile.Features.Inventory.AddAnomaly;

using Anomaly = FenteVel.BusinessObject.Anomaly;

public class AddDashboardLightPageViewModel : AddAnomalyPageViewModelBase
{
	#region Fields

	/// <summary>
	/// New and previously recorded anomalies together, used to stop the user choosing a light that
	/// already has one.
	/// </summary>
	private readonly List<Anomaly> _declaredAnomalies;
	private readonly ICommand _selectDashboardLightCommand;
	private IList<DashboardLightTypeCellViewModel> _anomalyTypes;
	private DashboardLightTypeCellViewModel _selectedDashboardLight;

	#endregion Fields

	#region Constructors

	public AddDashboardLightPageViewModel(INavigationViewService navigationViewService, IDialogViewService dialogViewService, IInventoryManager inventoryManager, ITypeAnomalyService typeAnomalyService)
		: base(navigationViewService, dialogViewService, inventoryManager, typeAnomalyService, TypeAnomalyLocalization.DashboardViews)
	{
		// Created before GetDashboardLightTypes runs, because every cell is built with this
		// command as its tap command.
		_selectDashboardLightCommand = CommandFactory.CreateCommand<DashboardLightTypeCellViewModel>(SelectDashboardLight);
		InventoryManager.StartNewAnomaly(Entities.AnomalyLocalization.DashboardView);
		
		// Either manager list may be null, and only the non-null ones are merged.
		_declaredAnomalies = new List<Anomaly>();
		if (InventoryManager.NewAnomalies is not null)
		{
			_declaredAnomalies.AddRange(InventoryManager.NewAnomalies);
		}
		if (InventoryManager.OldAnomalies is not null)
		{
			_declaredAnomalies.AddRange(InventoryManager.OldAnomalies);
		}
		
		// Must come after the merge above, since each cell's CanBeSelected is computed from
		// _declaredAnomalies.
		AnomalyTypes = GetDashboardLightTypes();
	}

	#endregion Constructors

	#region Public Properties

	public override bool CanConfirm => SelectedTypeAnomaly != null && !string.IsNullOrWhiteSpace(Comment);
	public IList<DashboardLightTypeCellViewModel> AnomalyTypes
	{
		get => _anomalyTypes;
		set => this.Set(ref _anomalyTypes, value);
	}

	public string SelectedDashboardLightDescription => SelectedDashboardLight?.Description;
	public string SelectedDashboardLightTitle => SelectedDashboardLight.GetTitleOrDefault();

	#endregion Public Properties

	#region Private Properties

	private DashboardLightTypeCellViewModel SelectedDashboardLight
	{
		get => _selectedDashboardLight;
		set
		{
			if (this.Set(ref _selectedDashboardLight, value))
			{
				RaisePropertyChanged(nameof(SelectedDashboardLightTitle));
				RaisePropertyChanged(nameof(SelectedDashboardLightDescription));
				// Changing the light also picks the TypeAnomaly whose image equals the light's
				// type, and CanConfirm checks that value.
				SelectedTypeAnomaly = TypeAnomalies.FirstOrDefault(x => x.TypeAnomalyImage == value?.DashboardLightType);
			}
		}
	}

	#endregion Private Properties

	#region Protected Methods

	protected override Task ConfirmAsync()
	{
		// A missing type or blank comment shows a toast and completes without calling the base
		// confirmation.
		if (CanConfirm == false)
		{
			DialogViewService.ShowToast(InventoryResources.AddDashboardLight_MissingField_Message, true);
			return Task.CompletedTask;
		}
		return base.ConfirmAsync();
	}

	protected override async Task InitializeAsync()
	{
		await base.InitializeAsync();

		// Runs after the base initialization, and each cell copies its title and description from
		// the TypeAnomaly with the same image, or gets null text when none matches.
		foreach (DashboardLightTypeCellViewModel anomalyType in AnomalyTypes)
		{
			TypeAnomaly fromApi = TypeAnomalies.FirstOrDefault(ta => ta.TypeAnomalyImage == anomalyType.DashboardLightType);
			anomalyType.Title = fromApi?.CurrentTitle;
			anomalyType.Description = fromApi?.CurrentDescription;
		}
	}

	#endregion Protected Methods

	#region Private Methods

	private IList<DashboardLightTypeCellViewModel> GetDashboardLightTypes()
	{
		var result = EnumExtensions.GetValues<TypeAnomalyImage>()
			.Select(d => new DashboardLightTypeCellViewModel(d, _selectDashboardLightCommand)).ToList();
			
		// Example: if an old anomaly already has image X, the X cell gets CanBeSelected false,
		// while Others stays selectable however many are declared.
		result.ForEach(d => d.CanBeSelected = d.DashboardLightType == TypeAnomalyImage.Others || HasDashboardLightAnomalyDeclared(d.DashboardLightType) == false);
		return result;
	}
	
	private bool HasDashboardLightAnomalyDeclared(TypeAnomalyImage? selectedDashboardLightType)
	{
		// A null type counts as not declared.
		return selectedDashboardLightType.HasValue && _declaredAnomalies.Any(x => x.TypeAnomaly.TypeAnomalyImage == selectedDashboardLightType.Value);
	}
	
	private void SelectDashboardLight(DashboardLightTypeCellViewModel newSelectedDashboardLight)
	{
		// Checked again on tap as well as through CanBeSelected. A null argument passes this test
		// because its type is null and so counts as not declared.
		if (newSelectedDashboardLight?.DashboardLightType != TypeAnomalyImage.Others && HasDashboardLightAnomalyDeclared(newSelectedDashboardLight?.DashboardLightType))
		{
			DialogViewService.ShowToast(InventoryResources.DashboardLightAnomalyAlreadyDeclared, true);
			return;
		}

		if (newSelectedDashboardLight is null)
		{
			SelectedDashboardLight = null;
			return;
		}

		// Tapping the current cell again keeps the selection as it is instead of toggling it off.
		if (newSelectedDashboardLight == SelectedDashboardLight)
		{
			return;
		}
		// The old cell's flag is cleared before the new one is marked, so only one of these cells
		// shows as selected.
		if (SelectedDashboardLight is not null)
		{
			SelectedDashboardLight.IsSelected = false;
		}
		newSelectedDashboardLight.IsSelected = true;
		SelectedDashboardLight = newSelectedDashboardLight;
	}
	
	#endregion Private Methods
}
