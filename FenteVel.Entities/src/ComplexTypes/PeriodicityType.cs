/*
 * Byte-backed periods Global, Monthly and Yearly, stored as values 0 to 2.
 */
namespace FenteVel.Entities.ComplexTypes
{
	public enum PeriodicityType : byte
	{
		Global = 0,

		Monthly = 1,

		Yearly = 2
	}
}
