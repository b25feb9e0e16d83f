/*
 * Shows numbered tips before an inventory starts. The page has a close command but no back
 * command. Confirming starts the inventory and navigates to it. "Do not remind" first stores that
 * choice for the current user, then does the same.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.Entities;
using FenteVel.Mobile.Common.SegmentedControl;
using FenteVel.Mobile.Features.Inventory.Resources;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Notify;
using Wheeler.Entities;

namespace FenteVel.Mobile.Features.Inventory.InventoryAdvices;

public class InventoryAdvicesPageViewModel : Base.InventoryPageViewModelBase
{
	private readonly InventoryType _inventoryType;

	/// <summary>
	/// The explicit inventoryType overrides the manager's type for Title and Close, and
	/// hasBackCommand is false.
	/// </summary>
	public InventoryAdvicesPageViewModel(INavigationViewService navigationViewService, IDialogViewService dialogViewService, IInventoryManager inventoryManager, InventoryType inventoryType) : base(navigationViewService, dialogViewService, inventoryManager, CommandMode.Global, inventoryType, false)
	{
		_inventoryType = inventoryType;
		ConfirmCommand = CommandFactory.CreateCommand(ConfirmAsync);
		DotNotRemindMeCommand = CommandFactory.CreateCommand(DotNotRemindMeAsync);
	}
	
	private IList<InventoryAdviceCellViewModel> _advices;
	public IList<InventoryAdviceCellViewModel> Advices
	{
		get => _advices;
		set => this.Set(ref _advices, value);
	}
	
	public ICommand ConfirmCommand { get; }
	
	public ICommand DotNotRemindMeCommand { get; }

	protected override async Task InitializeAsync()
	{
		await base.InitializeAsync();

		List<InventoryAdviceCellViewModel> advices = new List<InventoryAdviceCellViewModel>
		{
			new InventoryAdviceCellViewModel(InventoryResources.AdviceTwoDescription, "resource://FenteVel.Mobile.Image.MagnifyingGlass.svg?assembly=FenteVel.Mobile"),
			new InventoryAdviceCellViewModel(InventoryResources.AdviceThreeDescription, "resource://FenteVel.Mobile.Image.Warning.svg?assembly=FenteVel.Mobile"),
			new InventoryAdviceCellViewModel(InventoryResources.AdviceFourDescription, "resource://FenteVel.Mobile.Image.Camera.svg?assembly=FenteVel.Mobile"),
		};

		// Booking and its Vehicle must be non-null here. The unlock advice is only added for a
		// connected vehicle that is not a bike and not a key cabinet.
		if (Booking.Vehicle.IsConnected && !IsKeyCabinet && Booking.Vehicle.VehicleType != VehicleModelType.Bike)
		{
			advices.Insert(0, new InventoryAdviceCellViewModel(InventoryResources.AdviceOneDescription, "resource://FenteVel.Mobile.Image.Unlock.svg?assembly=FenteVel.Mobile"));
		}

		// Numbering runs after the insert, so a connected car gets advices 1 to 4 with unlock
		// first, and any other case gets 1 to 3.
		for (int i = 0; i < advices.Count; i++)
		{
			advices[i].AdviceNumber = i + 1;
		}

		Advices = advices;
	}

	private Task ConfirmAsync()
	{
		return InventoryManager.StartAndNavigateToInventory(_inventoryType);
	}
	
	private async Task DotNotRemindMeAsync()
	{
		// This is awaited first, so if saving fails the inventory is not started.
		await InventoryManager.SetDoNotShowInventoryAdvicesForCurrentUser();
		await InventoryManager.StartAndNavigateToInventory(_inventoryType);
	}
}
