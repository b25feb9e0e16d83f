using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;

namespace FenteVel.Mobile.Features.Inventory.Base
{
	public abstract partial class NewAnomalyPageViewModelBase
	{
		/// <summary>
		/// The confirm command is not disabled by CanConfirm: each page checks it when confirming.
		/// </summary>
		protected NewAnomalyPageViewModelBase(INavigationViewService navigationViewService, IDialogViewService dialogViewService,
			IInventoryManager inventoryManager, CommandMode startCommandMode)
			: base(navigationViewService, dialogViewService, inventoryManager, startCommandMode)
		{
			ConfirmCommand = CommandFactory.CreateCommand(ConfirmAsync);
		}
	}
}
