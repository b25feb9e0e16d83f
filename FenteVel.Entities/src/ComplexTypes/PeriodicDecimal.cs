/*
 * Pairs an optional decimal amount with the inherited optional periodicity.
 */
namespace FenteVel.Entities.ComplexTypes
{
    public class PeriodicDecimal : PeriodicBase
    {
        public decimal? Value { get; set; }
    }
}
