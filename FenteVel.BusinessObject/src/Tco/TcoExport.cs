/*
 * Flattens one TcoEntity and its matching Registration into a row of strings for export, with each
 * column labelled by its Display resource. The constructor reads the registration number and
 * organization through the entity's vehicle, and the model name and fuel category through the
 * registration's vehicle. It takes the parking name as passed in and turns each yearly cost into a
 * currency string using the caller's NumberFormatInfo. The parameterless constructor leaves every
 * column null.
 */
namespace FenteVel.BusinessObject.Tco
{
    using System.ComponentModel.DataAnnotations;
    using System.Globalization;

    using FenteVel.Entities;

    using DaldeZo.Library.EnumTranslation;

    using Wheeler.BusinessObject;
    using Wheeler.BusinessObject.Resources;
    using Wheeler.Entities;

    /// <summary>
    /// Represent a simple car tco for export purpose
    /// </summary>
    public class TcoExport
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TcoExport"/> class
        /// </summary>
        public TcoExport()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TcoExport"/> class
        /// </summary>
        public TcoExport(TcoEntity entity, Registration registration, string parkingName, NumberFormatInfo numberFormat)
        {
            // The registration number comes from entity.Vehicle, not from registration, so
            // entity.Vehicle must be loaded or this line throws.
            this.RegistrationNumber = entity.Vehicle.RegistrationNumber;
            // Joins the brand and model names with one space, so brand X and model Y give "X Y".
            // registration.Vehicle, its VehicleModel and Brand must all be non-null.
            this.ModelName = registration.Vehicle.VehicleModel.Brand.Name + " " + registration.Vehicle.VehicleModel.Name;
            // Only CarFuelType.Electric yields the electric label, and every other fuel type falls
            // to the thermal label. registration.Vehicle.Car must be non-null.
            this.Category = registration.Vehicle.Car.FuelType == CarFuelType.Electric ? Resources.Vehicles.VehicleExportResource.EngineType_Electric_Display : Resources.Vehicles.VehicleExportResource.EngineType_Thermal_Display;
            // The organization is read through the entity's vehicle and parking, while the parking
            // name is the constructor parameter, so these two columns come from different sources.
            this.OrganizationName = entity.Vehicle.Parking.Organization.Name;
            this.ParkingName = parkingName;
            // "C2" formats the value as currency with two decimals, using numberFormat's symbol,
            // separators and pattern. For example, 1234.5 with the invariant culture's format
            // gives "¤1,234.50". A null cost becomes an empty string, so the cell is blank rather
            // than showing zero.
            this.YearlyFinanceCost = entity.YearlyFinanceCost.HasValue ? entity.YearlyFinanceCost.Value.ToString("C2", numberFormat) : string.Empty;
            this.YearlyInsuranceCost = entity.YearlyInsuranceCost.HasValue ? entity.YearlyInsuranceCost.Value.ToString("C2", numberFormat) : string.Empty;
            this.YearlyFuelCost = entity.YearlyFuelCost.HasValue ? entity.YearlyFuelCost.Value.ToString("C2", numberFormat) : string.Empty;
            this.YearlyMaintenanceCost = entity.YearlyMaintenanceCost.HasValue ? entity.YearlyMaintenanceCost.Value.ToString("C2", numberFormat) : string.Empty;
            this.YearlyAdministrativeCost = entity.YearlyAdministrativeCost.HasValue ? entity.YearlyAdministrativeCost.Value.ToString("C2", numberFormat) : string.Empty;
            this.YearlyAdditionalCost = entity.YearlyAdditionalCost.HasValue ? entity.YearlyAdditionalCost.Value.ToString("C2", numberFormat) : string.Empty;
            // The total is formatted from the stored YearlyTotalCost, not summed from the strings
            // above. A row can therefore show a total even when some subtotals are blank.
            this.YearlyTotalCost = entity.YearlyTotalCost.HasValue ? entity.YearlyTotalCost.Value.ToString("C2", numberFormat) : string.Empty;
        }

        #region properties

        /// <summary>
        /// The RegistrationNumber
        /// </summary>
        [Display(Name = "Number_Display", ResourceType = typeof(RegistrationResource))]
        public string RegistrationNumber { get; set; }

        /// <summary>
        /// The ModelName
        /// </summary>
        [Display(Name = "ModelName", ResourceType = typeof(Resources.Vehicles.VehicleExportResource))]
        public string ModelName { get; set; }

        /// <summary>
        /// The Category
        /// </summary>
        [Display(Name = "Category_Display", ResourceType = typeof(Resources.Vehicles.VehicleResource))]
        public string Category { get; set; }

        /// <summary>
        /// The OrganizationName
        /// </summary>
        [Display(Name = "Organization_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public string OrganizationName { get; set; }

        /// <summary>
        /// The ParkingName
        /// </summary>
        [Display(Name = "ParkingName", ResourceType = typeof(Resources.Vehicles.VehicleExportResource))]
        public string ParkingName { get; set; }

        #endregion Properties

        #region Tco

        /// <summary>
        /// The YearlyFinanceCost
        /// </summary>
        [Display(Name = "Finance", ResourceType = typeof(Resources.Tco.TcoResource))]
        public string YearlyFinanceCost { get; set; }

        /// <summary>
        /// The YearlyInsuranceCost
        /// </summary>
        [Display(Name = "Insurance", ResourceType = typeof(Resources.Tco.TcoResource))]
        public string YearlyInsuranceCost { get; set; }

        /// <summary>
        /// The YearlyFuelCost
        /// </summary>
        [Display(Name = "Fuel", ResourceType = typeof(Resources.Tco.TcoResource))]
        public string YearlyFuelCost { get; set; }

        /// <summary>
        /// The YearlyMaintenanceCost
        /// </summary>
        [Display(Name = "Maintenance", ResourceType = typeof(Resources.Tco.TcoResource))]
        public string YearlyMaintenanceCost { get; set; }

        /// <summary>
        /// The YearlyAdministrativeCost
        /// </summary>
        [Display(Name = "Administrative", ResourceType = typeof(Resources.Tco.TcoResource))]
        public string YearlyAdministrativeCost { get; set; }

        /// <summary>
        /// The YearlyAdditionalCost
        /// </summary>
        [Display(Name = "Additional", ResourceType = typeof(Resources.Tco.TcoResource))]
        public string YearlyAdditionalCost { get; set; }

        /// <summary>
        /// The YearlyTotalCost
        /// </summary>
        [Display(Name = "Tco", ResourceType = typeof(Resources.Tco.TcoResource))]
        public string YearlyTotalCost { get; set; }

        #endregion Tco
    }
}
