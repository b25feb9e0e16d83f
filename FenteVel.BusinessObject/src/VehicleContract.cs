/*
 * Wraps a vehicle-contract entity in a business object that points either to its contract or to
 * its vehicle.
 */
using FenteVel.Entities;


namespace FenteVel.BusinessObject
{
	/// <summary>
	/// Représente un vehicule attribué à un contrat.
	/// </summary>
	public class VehicleContract : BaseBusinessObject<VehicleContractEntity>
	{
		public VehicleContract()
		{ }

		/// <summary>
		/// Each entity constructor fills one side only: this one leaves Vehicle null, the next
		/// leaves Contract null.
		/// </summary>
		public VehicleContract(VehicleContractEntity entity, ContractBase contract) : base(entity)
		{
			Contract = contract;
		}

		public VehicleContract(VehicleContractEntity entity, VehicleBase vehicle) : base(entity)
		{
			Vehicle = vehicle;
		}

		public ContractBase Contract { get; set; }

		public VehicleBase Vehicle { get; set; }

		public bool CanEdit { get; set; }
	}
}
