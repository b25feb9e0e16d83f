/*
 * Three-step carbon emission scale, ordered Low, Average, High, with values 0 to 2.
 */
namespace FenteVel.Mobile.Model
{
    public enum CarbonEmissionLevel
    {
        Low,
        Average,
        High
    }
}
