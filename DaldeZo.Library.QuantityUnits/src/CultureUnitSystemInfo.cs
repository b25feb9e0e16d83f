/*
 * Keeps the current unit system in an AsyncLocal, so each async flow has its own value, child
 * tasks inherit the parent's value, and an unset flow reads Metric.
 */
using System.Threading;
using UnitsNet;

namespace DaldeZo.Library.QuantityUnits
{
    public static class CultureUnitSystemInfo
    {
        private static readonly AsyncLocal<CultureUnitSystem> currentCultureUnitSystem = new AsyncLocal<CultureUnitSystem>();

        public static CultureUnitSystem CurrentCultureUnitSystem => currentCultureUnitSystem.Value;

        public static void SetCurrentCultureUnitSystem(CultureUnitSystem cultureUnitSystem)
        {
            currentCultureUnitSystem.Value = cultureUnitSystem;
        }

    }
}
