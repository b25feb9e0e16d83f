/*
 * Lets the user choose where an anomaly lies. Confirming with a localization chosen starts a new
 * anomaly in the inventory manager and opens "AddAnomaly" in a modal.
 */
using System.Threading.Tasks;
using Wheeler.Entities;
using FenteVel.Mobile.Features.Inventory.Base;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;

namespace FenteVel.Mobile.Features.Inventory.AnomalyLocalization;

public class AnomalyLocalizationPageViewModel : NewAnomalyPageViewModelBase
{
	public AnomalyLocalizationPageViewModel(INavigationViewService navigationViewService, IDialogViewService dialogViewService, IInventoryManager inventoryManager) 
		: base(navigationViewService, dialogViewService, inventoryManager, CommandMode.None)
	{
	}

	public override bool CanConfirm => AnomalyLocalization.HasValue;

	protected override Task ConfirmAsync()
	{
		// With no localization, nothing is started and no navigation happens.
		if (!CanConfirm)
		{
			return Task.CompletedTask;
		}

		if (AnomalyLocalization.HasValue)
		{
			InventoryManager.StartNewAnomaly(AnomalyLocalization.Value);
		}
		
		return NavigationViewService.PushInModalAsync("AddAnomaly");
	}
}
