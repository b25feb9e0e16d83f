/*
 * Base for values that carry an optional periodicity, which may stay null.
 */
namespace FenteVel.Entities.ComplexTypes
{
    public abstract class PeriodicBase
    {
        public PeriodicityType? Periodicity { get; set; }
    }
}
