/*
 * Shows a choice between adding a vehicle damage anomaly and a dashboard-light anomaly, and
 * returns that choice as a TypeAnomalyLocalization result. Each command completes the popup
 * through TrySetResultAsync, and the title comes from the inventory resources.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.Entities;
using FenteVel.Mobile.Features.Inventory.Resources;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.Inventory.AddAnomaly;

public class VehicleOrDashboardAnomalyChoicePopupViewModel : PopupWithResultViewModelBase<TypeAnomalyLocalization>
{
	#region Constructors

	public VehicleOrDashboardAnomalyChoicePopupViewModel(IDialogViewService dialogViewService) : base(dialogViewService)
	{
		AddDashboardLightAnomalyCommand = CommandFactory.CreateCommand(AddDashboardLightAnomalyAsync);
		AddDamageAnomalyCommand = CommandFactory.CreateCommand(AddDamageAnomalyAsync);
		Title = InventoryResources.VehicleOrDashboardAnomalyChoiceTitle;
	}

	#endregion Constructors

	#region Public Properties

	public ICommand AddDamageAnomalyCommand { get; set; }
	public ICommand AddDashboardLightAnomalyCommand { get; set; }

	#endregion Public Properties

	#region Private Methods

	/// <summary>
	/// The damage command maps to VehicleViews and the dashboard-light command maps to
	/// DashboardViews. These are the only two results this popup produces.
	/// </summary>
	private Task AddDamageAnomalyAsync() => TrySetResultAsync(TypeAnomalyLocalization.VehicleViews);
	private Task AddDashboardLightAnomalyAsync() => TrySetResultAsync(TypeAnomalyLocalization.DashboardViews);

	#endregion Private Methods
}
