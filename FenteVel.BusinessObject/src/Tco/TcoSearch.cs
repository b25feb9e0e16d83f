namespace FenteVel.BusinessObject.Tco
{
    using System.ComponentModel.DataAnnotations;

    using FenteVel.Entities;

    using DaldeZo.Library.EnumTranslation;

    using Wheeler.BusinessObject;
    using Wheeler.BusinessObject.Resources;
    using Wheeler.Entities;

    /// <summary>
    /// Represent a simple car tco for search purpose
    /// </summary>
    public class TcoSearch
    {
        #region properties
        /// <summary>
        /// The RegistrationNumber
        /// </summary>
        public string RegistrationNumber { get; set; }

        /// <summary>
        /// The ModelName
        /// </summary>
        public string ModelName { get; set; }

        /// <summary>
        /// The Category
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// The OrganizationName
        /// </summary>
        public string OrganizationName { get; set; }

        /// <summary>
        /// The ParkingName
        /// </summary>
        public string ParkingName { get; set; }
        #endregion Properties

        #region Tco

        /// <summary>
        /// The YearlyFinanceCost
        /// </summary>
        public string YearlyFinanceCost { get; set; }

        /// <summary>
        /// The YearlyInsuranceCost
        /// </summary>
        public string YearlyInsuranceCost { get; set; }

        /// <summary>
        /// The YearlyFuelCost
        /// </summary>
        public string YearlyFuelCost { get; set; }

        /// <summary>
        /// The YearlyMaintenanceCost
        /// </summary>
        public string YearlyMaintenanceCost { get; set; }

        /// <summary>
        /// The YearlyAdministrativeCost
        /// </summary>
        public string YearlyAdministrativeCost { get; set; }

        /// <summary>
        /// The YearlyAdditionalCost
        /// </summary>
        public string YearlyAdditionalCost { get; set; }

        /// <summary>
        /// The YearlyTotalCost
        /// </summary>
        public string YearlyTotalCost { get; set; }
        #endregion Tco
    }
}
