using FenteVel.Entities;
using DaldeZo.Library.EnumTranslation;
using System;
using System.ComponentModel.DataAnnotations;
using Wheeler.BusinessObject;
using Wheeler.BusinessObject.Resources;
using Wheeler.Entities;

namespace FenteVel.BusinessObject.Tco
{
    /// <summary>
    /// the yearly tco cost
    /// </summary>
    public class TcoYearlyCost
    {
        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// parking
        /// </summary>
        public Guid? ParkingId { get; set; }

        /// <summary>
        /// organization
        /// </summary>
        public Guid? OrganizationId { get; set; }

        /// <summary>
        /// Is electric vehicle
        /// </summary>
        public bool? IsElectric { get; set; }

        #region Tco

        /// <summary>
        /// The YearlyFinanceCost
        /// </summary>
        [Display(Name = "Finance", ResourceType = typeof(Resources.Tco.TcoResource))]
        public decimal? YearlyFinanceCost { get; set; }

        /// <summary>
        /// The YearlyInsuranceCost
        /// </summary>
        [Display(Name = "Insurance", ResourceType = typeof(Resources.Tco.TcoResource))]
        public decimal? YearlyInsuranceCost { get; set; }

        /// <summary>
        /// The YearlyFuelCost
        /// </summary>
        [Display(Name = "Fuel", ResourceType = typeof(Resources.Tco.TcoResource))]
        public decimal? YearlyFuelCost { get; set; }

        /// <summary>
        /// The YearlyMaintenanceCost
        /// </summary>
        [Display(Name = "Maintenance", ResourceType = typeof(Resources.Tco.TcoResource))]
        public decimal? YearlyMaintenanceCost { get; set; }

        /// <summary>
        /// The YearlyAdministrativeCost
        /// </summary>
        [Display(Name = "AdministrativeCosts", ResourceType = typeof(Resources.Tco.TcoResource))]
        public decimal? YearlyAdministrativeCost { get; set; }

        /// <summary>
        /// The YearlyAdditionalCost
        /// </summary>
        [Display(Name = "AdditionalCosts", ResourceType = typeof(Resources.Tco.TcoResource))]
        public decimal? YearlyAdditionalCost { get; set; }

        /// <summary>
        /// The YearlyTotalCost
        /// </summary>
        [Display(Name = "Total", ResourceType = typeof(Resources.Tco.TcoResource))]
        public decimal? YearlyTotalCost { get; set; }

        #endregion Tco
    }
}
