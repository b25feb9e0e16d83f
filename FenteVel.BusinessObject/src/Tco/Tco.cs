/*
 * Holds one vehicle's total cost of ownership as an editable business object and converts it to
 * and from TcoEntity. The entity constructor copies every cost field and, when a vehicle is
 * attached, wraps it in a Vehicle whose Parking and Organization are wrapped too. CreateEntity
 * goes the other way, sending only VehicleId and putting empty periodic objects in place of null
 * ones. The yearly subtotals and YearlyTotalCost are carried as stored values in both directions.
 * Nothing in this class sums the periodic items into them, so they match those items only if they
 * are set to matching values before CreateEntity.
 */
namespace FenteVel.BusinessObject.Tco
{
    using FenteVel.BusinessObject.Validation;
    using FenteVel.Entities;
    using FenteVel.Entities.ComplexTypes;
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// The Tco complete.
    /// </summary>
    public class Tco : BaseBusinessObject<TcoEntity>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Tco"/> class
        /// </summary>
        public Tco()
        {
            // Attaches TcoValidation as the ValidationService inherited from BaseBusinessObject,
            // so a Tco built empty is checked by those rules.
            this.ValidationService = new TcoValidation();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Tco"/> class
        /// </summary>
        public Tco(TcoEntity tcoEntity)
        {
            // Id and VehicleId are plain Guid copies, and CreateEntity returns them unchanged, so
            // these two fields tie the rebuilt entity back to the same record and vehicle.
            this.Id = tcoEntity.Id;
            this.VehicleId = tcoEntity.VehicleId;
            // Only a null Vehicle is checked. When a vehicle is present, Vehicle.Parking is
            // dereferenced to reach Organization, so Parking must be loaded or this throws
            // NullReferenceException. The remaining constructor arguments are passed as null.
            this.Vehicle = tcoEntity.Vehicle == null ? null : new Vehicle(
                tcoEntity.Vehicle,
                null,
                new Parking(
                    tcoEntity.Vehicle.Parking,
                    null,
                    new Organization(tcoEntity.Vehicle.Parking.Organization)),
                null,
                null);
            // The basic fields are nullable, and null is copied through rather than turned into
            // false or 0. An unanswered IsPurchase or an empty PurchasePrice therefore stays
            // distinct from an explicit no or zero.
            this.IsPurchase = tcoEntity.IsPurchase;
            this.PurchasePrice = tcoEntity.PurchasePrice;
            this.RegistrationFees = tcoEntity.RegistrationFees;
            this.IsResale = tcoEntity.IsResale;
            this.ResaleCost = tcoEntity.ResaleCost;
            // Depreciation is read from the entity and is not derived here from PurchasePrice,
            // RegistrationFees or ResaleCost.
            this.Depreciation = tcoEntity.Depreciation;
            // PeriodicDecimal is a reference type, since CreateEntity applies ?? to it, so from
            // here on this object and the entity share the same instance. Editing Subvention's
            // members through either one changes both, and the same holds for every periodic field
            // below.
            this.Subvention = tcoEntity.Subvention;
            this.LoanInterest = tcoEntity.LoanInterest;
            this.RentalFees = tcoEntity.RentalFees;
            this.AdditionalFees = tcoEntity.AdditionalFees;
            // YearlyFinanceCost is the stored subtotal for the finance group and is taken from the
            // entity as it is. If Subvention, LoanInterest, RentalFees or AdditionalFees are
            // edited afterwards, this value does not follow them.
            this.YearlyFinanceCost = tcoEntity.YearlyFinanceCost;
            this.InsuranceCost = tcoEntity.InsuranceCost;
            // Insurance follows the same pattern: InsuranceCost is the periodic input, and
            // YearlyInsuranceCost is the stored yearly figure copied alongside it.
            this.YearlyInsuranceCost = tcoEntity.YearlyInsuranceCost;
            // The two average costs are plain nullable decimals, not periodic values, and are
            // copied unchanged.
            this.AverageFuelCost = tcoEntity.AverageFuelCost;
            this.AverageElectricityCost = tcoEntity.AverageElectricityCost;
            // EstimatedUsageDistance is the only periodic value in this class typed PeriodicLength
            // instead of PeriodicDecimal. Like the others it is shared with the entity, and
            // CreateEntity replaces a null one with a new PeriodicLength.
            this.EstimatedUsageDistance = tcoEntity.EstimatedUsageDistance;
            // YearlyFuelCost is copied and is not computed from the average costs and the distance
            // above.
            this.YearlyFuelCost = tcoEntity.YearlyFuelCost;
            this.MaintenanceFees = tcoEntity.MaintenanceFees;
            this.UnexpectedRepairs = tcoEntity.UnexpectedRepairs;
            this.TowingFees = tcoEntity.TowingFees;
            // YearlyMaintenanceCost is the stored figure for the three maintenance items. Like the
            // other subtotals, it is copied rather than recalculated.
            this.YearlyMaintenanceCost = tcoEntity.YearlyMaintenanceCost;
            this.ParkingFees = tcoEntity.ParkingFees;
            this.TollFees = tcoEntity.TollFees;
            this.CarsharingFees = tcoEntity.CarsharingFees;
            this.InfrastructureFees = tcoEntity.InfrastructureFees;
            // YearlyAdministrativeCost sits in the Administrative group with the four fees above
            // and is copied as stored, independent of them.
            this.YearlyAdministrativeCost = tcoEntity.YearlyAdministrativeCost;
            this.Taxes = tcoEntity.Taxes;
            this.AdditionalOptions = tcoEntity.AdditionalOptions;
            this.Others = tcoEntity.Others;
            this.YearlyAdditionalCost = tcoEntity.YearlyAdditionalCost;
            // YearlyTotalCost is taken from the entity, not summed from the six yearly subtotals.
            // It keeps whatever was stored even if those subtotals differ.
            this.YearlyTotalCost = tcoEntity.YearlyTotalCost;
        }

        /// <summary>
        /// The Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// The Vehicle ID
        /// </summary>
        public Guid VehicleId { get; set; }

        /// <summary>
        /// The Vehicle
        /// </summary>
        public Vehicle Vehicle { get; set; }

        #region Basic Information

        /// <summary>
        /// The IsPurchase
        /// </summary>
        [Display(Name = "IsPurchase_Display", ResourceType = typeof(Resources.Tco.TcoResource))]
        public bool? IsPurchase { get; set; }

        /// <summary>
        /// The PurchasePrice
        /// </summary>
        [Display(Name = "PurchasePrice_Display", ResourceType = typeof(Resources.Tco.TcoResource))]
        public decimal? PurchasePrice { get; set; }

        /// <summary>
        /// The RegistrationFees
        /// </summary>
        [Display(Name = "RegistrationFees_Display", ResourceType = typeof(Resources.Tco.TcoResource))]
        public decimal? RegistrationFees { get; set; }

        /// <summary>
        /// The IsResale
        /// </summary>
        [Display(Name = "IsResale_Display", ResourceType = typeof(Resources.Tco.TcoResource))]
        public bool? IsResale { get; set; }

        /// <summary>
        /// The ResaleCost
        /// </summary>
        [Display(Name = "ResaleCost_Display", ResourceType = typeof(Resources.Tco.TcoResource))]
        public decimal? ResaleCost { get; set; }

        /// <summary>
        /// The Depreciation
        /// </summary>
        [Display(Name = "Depreciation_Display", ResourceType = typeof(Resources.Tco.TcoResource))]
        public decimal? Depreciation { get; set; }

        #endregion Basic Information

        #region Finance

        /// <summary>
        /// The Subvention
        /// </summary>
        [Display(Name = "Subvention_Display", ResourceType = typeof(Resources.Tco.TcoResource))]
        public PeriodicDecimal Subvention { get; set; }

        /// <summary>
        /// The LoanInterest
        /// </summary>
        [Display(Name = "LoanInterest_Display", ResourceType = typeof(Resources.Tco.TcoResource))]
        public PeriodicDecimal LoanInterest { get; set; }

        /// <summary>
        /// The RentalFees
        /// </summary>
        [Display(Name = "RentalFees_Display", ResourceType = typeof(Resources.Tco.TcoResource))]
        public PeriodicDecimal RentalFees { get; set; }

        /// <summary>
        /// The AdditionalFees
        /// </summary>
        [Display(Name = "AdditionalFees_Display", ResourceType = typeof(Resources.Tco.TcoResource))]
        public PeriodicDecimal AdditionalFees { get; set; }

        /// <summary>
        /// The YearlyFinanceCost
        /// </summary>
        public decimal? YearlyFinanceCost { get; set; }

        #endregion Finance

        #region Insurance

        /// <summary>
        /// The InsuranceCost
        /// </summary>
        [Display(Name = "InsuranceCost_Display", ResourceType = typeof(Resources.Tco.TcoResource))]
        public PeriodicDecimal InsuranceCost { get; set; }

        /// <summary>
        /// The YearlyInsuranceCost
        /// </summary>
        public decimal? YearlyInsuranceCost { get; set; }

        #endregion Insurance

        #region Fuel

        /// <summary>
        /// The AverageFuelCost
        /// </summary>
        [Display(Name = "AverageFuelCost_Display", ResourceType = typeof(Resources.Tco.TcoResource))]
        public decimal? AverageFuelCost { get; set; }

        /// <summary>
        /// The AverageElectricityCost
        /// </summary>
        [Display(Name = "AverageElectricityCost_Display", ResourceType = typeof(Resources.Tco.TcoResource))]
        public decimal? AverageElectricityCost { get; set; }

        /// <summary>
        /// The EstimatedUsageDistance
        /// </summary>
        [Display(Name = "EstimatedUsageDistance_Display", ResourceType = typeof(Resources.Tco.TcoResource))]
        public PeriodicLength EstimatedUsageDistance { get; set; }

        /// <summary>
        /// The YearlyFuelCost
        /// </summary>
        public decimal? YearlyFuelCost { get; set; }

        #endregion Fuel

        #region Maintenances

        /// <summary>
        /// The MaintenanceFees
        /// </summary>
        [Display(Name = "MaintenanceFees_Display", ResourceType = typeof(Resources.Tco.TcoResource))]
        public PeriodicDecimal MaintenanceFees { get; set; }

        /// <summary>
        /// The UnexpectedRepairs
        /// </summary>
        [Display(Name = "UnexpectedRepairs_Display", ResourceType = typeof(Resources.Tco.TcoResource))]
        public PeriodicDecimal UnexpectedRepairs { get; set; }

        /// <summary>
        /// The TowingFees
        /// </summary>
        [Display(Name = "TowingFees_Display", ResourceType = typeof(Resources.Tco.TcoResource))]
        public PeriodicDecimal TowingFees { get; set; }

        /// <summary>
        /// The YearlyMaintenanceCost
        /// </summary>
        public decimal? YearlyMaintenanceCost { get; set; }

        #endregion Maintenances

        #region Administrative

        /// <summary>
        /// The ParkingFees
        /// </summary>
        [Display(Name = "ParkingFees_Display", ResourceType = typeof(Resources.Tco.TcoResource))]
        public PeriodicDecimal ParkingFees { get; set; }

        /// <summary>
        /// The TollFees
        /// </summary>
        [Display(Name = "TollFees_Display", ResourceType = typeof(Resources.Tco.TcoResource))]
        public PeriodicDecimal TollFees { get; set; }

        /// <summary>
        /// The CarsharingFees
        /// </summary>
        [Display(Name = "CarsharingFees_Display", ResourceType = typeof(Resources.Tco.TcoResource))]
        public PeriodicDecimal CarsharingFees { get; set; }

        /// <summary>
        /// The InfrastructureFees
        /// </summary>
        [Display(Name = "InfrastructureFees_Display", ResourceType = typeof(Resources.Tco.TcoResource))]
        public PeriodicDecimal InfrastructureFees { get; set; }

        /// <summary>
        /// The YearlyAdministrativeCost
        /// </summary>
        public decimal? YearlyAdministrativeCost { get; set; }

        #endregion Administrative

        #region Additional

        /// <summary>
        /// The Taxes
        /// </summary>
        [Display(Name = "Taxes_Display", ResourceType = typeof(Resources.Tco.TcoResource))]
        public PeriodicDecimal Taxes { get; set; }

        /// <summary>
        /// The AdditionalOptions
        /// </summary>
        [Display(Name = "AdditionalOptions_Display", ResourceType = typeof(Resources.Tco.TcoResource))]
        public PeriodicDecimal AdditionalOptions { get; set; }

        /// <summary>
        /// The Others
        /// </summary>
        [Display(Name = "Others_Display", ResourceType = typeof(Resources.Tco.TcoResource))]
        public PeriodicDecimal Others { get; set; }

        /// <summary>
        /// The YearlyAdditionalCost
        /// </summary>
        public decimal? YearlyAdditionalCost { get; set; }

        #endregion Additional

        /// <summary>
        /// The YearlyTotalCost
        /// </summary>
        public decimal? YearlyTotalCost { get; set; }

        /// <inheritdoc/>
        public override TcoEntity CreateEntity()
        {
            // Builds a new entity rather than updating the one passed to the constructor. Each
            // null periodic field becomes a newly constructed PeriodicDecimal or PeriodicLength,
            // so the entity never receives null for these, while nullable scalars and yearly
            // figures pass through as null. Vehicle is not mapped; only VehicleId links the
            // vehicle. Example: a Tco from the parameterless constructor with only PurchasePrice =
            // 20000 set yields Id and VehicleId of Guid.Empty, PurchasePrice 20000, every other
            // scalar null and sixteen new periodic objects.
            return new TcoEntity
            {
                Id = this.Id,
                VehicleId = this.VehicleId,
                IsPurchase = this.IsPurchase,
                PurchasePrice = this.PurchasePrice,
                RegistrationFees = this.RegistrationFees,
                IsResale = this.IsResale,
                ResaleCost = this.ResaleCost,
                Depreciation = this.Depreciation,
                Subvention = this.Subvention ?? new PeriodicDecimal(),
                LoanInterest = this.LoanInterest ?? new PeriodicDecimal(),
                RentalFees = this.RentalFees ?? new PeriodicDecimal(),
                AdditionalFees = this.AdditionalFees ?? new PeriodicDecimal(),
                YearlyFinanceCost = this.YearlyFinanceCost,
                InsuranceCost = this.InsuranceCost ?? new PeriodicDecimal(),
                YearlyInsuranceCost = this.YearlyInsuranceCost,
                AverageFuelCost = this.AverageFuelCost,
                AverageElectricityCost = this.AverageElectricityCost,
                EstimatedUsageDistance = this.EstimatedUsageDistance ?? new PeriodicLength(),
                YearlyFuelCost = this.YearlyFuelCost,
                MaintenanceFees = this.MaintenanceFees ?? new PeriodicDecimal(),
                UnexpectedRepairs = this.UnexpectedRepairs ?? new PeriodicDecimal(),
                TowingFees = this.TowingFees ?? new PeriodicDecimal(),
                YearlyMaintenanceCost = this.YearlyMaintenanceCost,
                ParkingFees = this.ParkingFees ?? new PeriodicDecimal(),
                TollFees = this.TollFees ?? new PeriodicDecimal(),
                CarsharingFees = this.CarsharingFees ?? new PeriodicDecimal(),
                InfrastructureFees = this.InfrastructureFees ?? new PeriodicDecimal(),
                YearlyAdministrativeCost = this.YearlyAdministrativeCost,
                Taxes = this.Taxes ?? new PeriodicDecimal(),
                AdditionalOptions = this.AdditionalOptions ?? new PeriodicDecimal(),
                Others = this.Others ?? new PeriodicDecimal(),
                YearlyAdditionalCost = this.YearlyAdditionalCost,
                YearlyTotalCost = this.YearlyTotalCost,
            };
        }
    }
}
