/*
 * Wraps one fault code reported for a vehicle and converts it to and from FaultCodeEntity; the
 * entity constructor copies id, code, treated flag and vehicle id, and CreateEntity writes back
 * those same four values.
 */
using FenteVel.BusinessObject.Resources.FaultCodes;
using FenteVel.Entities;
using System;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject
{
	public class FaultCode : BaseBusinessObject<FaultCodeEntity>
	{

		public FaultCode()
		{
		}

		public FaultCode(FaultCodeEntity entity) : base(entity)
		{
			Id = entity.Id;
			Code = entity.Code;
			IsTreated = entity.IsTreated;
			VehicleId = entity.VehicleId;
		}

		public Guid Id { get; set; }
		/// <summary>
		/// Display labels are looked up in FaultCodeResource by the named resource keys.
		/// </summary>
		[Display(Name = nameof(FaultCodeResource.Code_Display), ResourceType = typeof(FenteVel.BusinessObject.Resources.FaultCodes.FaultCodeResource))]
		public string Code { get; set; }
		[Display(Name = nameof(FaultCodeResource.Description_Display), ResourceType = typeof(FenteVel.BusinessObject.Resources.FaultCodes.FaultCodeResource))]
		public string Description { get; set; }
		public bool IsTreated { get; set; }
		public Guid VehicleId { get; set; }
		public VehicleEntity Vehicle { get; set; }

		public override FaultCodeEntity CreateEntity()
		{
			return new FaultCodeEntity()
			{
				Id = Id,
				Code = Code,
				IsTreated = IsTreated,
				VehicleId = VehicleId
			};
		}
	}
}
