/*
 * Base for pages that build a new anomaly. It adds a vehicle image chosen by vehicle type, the
 * chosen localization, and an abstract ConfirmAsync. Derived pages decide through CanConfirm
 * whether confirming is allowed.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using Wheeler.Entities;
using FenteVel.Entities;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Notify;

namespace FenteVel.Mobile.Features.Inventory.Base
{
	public abstract partial class NewAnomalyPageViewModelBase : InventoryPageViewModelBase
	{
		/// <summary>
		/// Bikes get the bike anomaly image; every other vehicle type gets the car image.
		/// </summary>
		public string VehicleImagePath => Vehicle.VehicleType == VehicleModelType.Bike
			? "resource://FenteVel.Mobile.Image.BikeAnomalyImage.png?assembly=FenteVel.Mobile"
			: "resource://FenteVel.Mobile.Image.CarAbove.png?assembly=FenteVel.Mobile";

		private FenteVel.Entities.AnomalyLocalization? _anomalyLocalization;
		public FenteVel.Entities.AnomalyLocalization? AnomalyLocalization
		{
			get => _anomalyLocalization;
			set
			{
				this.Set(ref _anomalyLocalization, value);
				// This is raised even when the value is unchanged, because derived pages compute
				// CanConfirm from AnomalyLocalization.
				RaisePropertyChanged(nameof(CanConfirm));
			}
		}
		
		public ICommand ConfirmCommand { get; }
		
		public virtual bool CanConfirm => true;
		
		protected abstract Task ConfirmAsync();
	}
}
