/*
 * Outlet types are bit flags, so one byte can hold several outlets at once, and each member's
 * attribute tags it with a Vehicle or RechargingStation category.
 */
using FenteVel.Entities.Attributes;
using FenteVel.Entities.Extensions;
using System;

namespace FenteVel.Entities
{
	[Flags]
	public enum VehicleOutletTypeEnum : byte
	{
		[OutletCategoryType(VehicleOutletTypeEnumExtensions.OutletCategoryType.Vehicle)]
		CHAdeMO = 1,

		[OutletCategoryType(VehicleOutletTypeEnumExtensions.OutletCategoryType.Vehicle)]
		ComboCCS = 2,

		[OutletCategoryType(VehicleOutletTypeEnumExtensions.OutletCategoryType.Vehicle)]
		T2 = 4,

		/// <summary>
		/// EF and Other are tagged RechargingStation, while the three lower bits are tagged
		/// Vehicle.
		/// </summary>
		[OutletCategoryType(VehicleOutletTypeEnumExtensions.OutletCategoryType.RechargingStation)]
		EF = 8,

		[OutletCategoryType(VehicleOutletTypeEnumExtensions.OutletCategoryType.RechargingStation)]
		Other = 16
	}
}
