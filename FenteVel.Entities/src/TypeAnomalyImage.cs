/*
 * Byte-backed anomaly image kinds run from 0 to 4, with Others set apart at 100.
 */
namespace FenteVel.Entities
{
	public enum TypeAnomalyImage : byte
	{
		OilLevel = 0,
		Battery = 1,
		Maintenance = 2,
		Engine = 3,
		TirePressure = 4,
		Others = 100
	}
}
