/*
 * Flags enum of vehicle add-ons; Nacelle is bit 1, and 0 means none are set.
 */
using System;

namespace FenteVel.Entities
{
	[Flags]
	public enum VehicleExtension : byte
	{
		Nacelle = 1
	}
}
