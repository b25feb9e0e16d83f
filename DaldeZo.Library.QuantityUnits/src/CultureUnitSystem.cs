/*
 * Lists the three unit systems; Metric is 0, so it is the default value.
 */
namespace DaldeZo.Library.QuantityUnits
{
    public enum CultureUnitSystem : byte
    {
        Metric, CustomaryUs, ImperialUk
    }
}
