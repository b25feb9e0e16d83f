using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject.Tco
{
    /// <summary>
    /// the yearly tco cost summary
    /// </summary>
    public class TcoYearlySummary
    {
        /// <summary>
        /// VehicleCount
        /// </summary>
        public int VehicleCount { get; set; }

        /// <summary>
        /// ElectricVehicleCount
        /// </summary>
        public int ElectricVehicleCount { get; set; }

        /// <summary>
        /// ThermalVehicleCount
        /// </summary>
        public int ThermalVehicleCount { get; set; }

        /// <summary>
        /// YearlyTotalCost
        /// </summary>
        [Display(Name = "Total", ResourceType = typeof(Resources.Tco.TcoResource))]
        public decimal? YearlyTotalCost { get; set; }
    }
}
