/*
 * Cost record for one vehicle, grouped into purchase, resale, financing, insurance, fuel,
 * maintenance, administrative and additional sections. Each section holds periodic inputs as
 * PeriodicDecimal or PeriodicLength, and most sections also hold a stored Yearly figure. A total
 * yearly cost closes the record. Nothing here computes the yearly figures; they are stored values.
 */
using FenteVel.Entities.ComplexTypes;
using System;

namespace FenteVel.Entities
{
    public class TcoEntity : BaseEntity
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Required, non-nullable key: every record belongs to exactly one vehicle.
        /// </summary>
        public Guid VehicleId { get; set; }
        public VehicleEntity Vehicle { get; set; }

        //
        // purchase
        //
        public bool? IsPurchase { get; set; }
        /// <summary>
        /// Nullable like every amount here, so an unset value stays distinct from zero.
        /// </summary>
        public decimal? PurchasePrice { get; set; }
        public decimal? RegistrationFees { get; set; }

        //
        // resale
        //
        public bool? IsResale { get; set; }
        /// <summary>
        /// Plain decimals, with no periodicity attached, unlike the financing inputs.
        /// </summary>
        public decimal? ResaleCost { get; set; }
        public decimal? Depreciation { get; set; }

        //
        // financing
        //
        public PeriodicDecimal Subvention { get; set; }
        public PeriodicDecimal LoanInterest { get; set; }
        public PeriodicDecimal RentalFees { get; set; }
        public PeriodicDecimal AdditionalFees { get; set; }
        /// <summary>
        /// Yearly figure for the financing section, stored next to its periodic inputs.
        /// </summary>
        public decimal? YearlyFinanceCost { get; set; }

        //
        // insurance
        //
        public PeriodicDecimal InsuranceCost { get; set; }
        public decimal? YearlyInsuranceCost { get; set; }

        //
        // fuel
        //
        public decimal? AverageFuelCost { get; set; }
        public decimal? AverageElectricityCost { get; set; }
        /// <summary>
        /// The only length input. Through PeriodicLength it is converted to the current culture's
        /// unit system when assigned.
        /// </summary>
        public PeriodicLength EstimatedUsageDistance { get; set; }
        public decimal? YearlyFuelCost { get; set; }

        //
        // maintenance
        //
        public PeriodicDecimal MaintenanceFees { get; set; }
        public PeriodicDecimal UnexpectedRepairs { get; set; }
        public PeriodicDecimal TowingFees { get; set; }
        public decimal? YearlyMaintenanceCost { get; set; }

        //
        // administrative
        //
        public PeriodicDecimal ParkingFees { get; set; }
        public PeriodicDecimal TollFees { get; set; }
        public PeriodicDecimal CarsharingFees { get; set; }
        public PeriodicDecimal InfrastructureFees { get; set; }
        public decimal? YearlyAdministrativeCost { get; set; }

        //
        // additional
        //
        public PeriodicDecimal Taxes { get; set; }
        public PeriodicDecimal AdditionalOptions { get; set; }
        public PeriodicDecimal Others { get; set; }
        public decimal? YearlyAdditionalCost { get; set; }

        //
        // total
        //
        public decimal? YearlyTotalCost { get; set; }
    }
}
