/*
 * Validates a total-cost-of-ownership entity: Validate first requires the purchase-or-not choice,
 * then range-checks each money field, each periodic amount and the estimated usage distance
 * against 0 to 500000, all as optional. Plain decimals go through ValidateDecimal,
 * value-plus-periodicity pairs through ValidatePeriodicDecimal, and the distance pair through
 * ValidatePeriodicLength, which compares in kilometres. Every message is a TcoResource template
 * filled with a display name from GetDisplayName, and several errors can pile up under one key.
 */
using FenteVel.BusinessObject.Resources.Tco;
using FenteVel.Entities;
using FenteVel.Entities.ComplexTypes;
using DaldeZo.Library.Validation;
using System.Collections.Generic;

namespace FenteVel.BusinessObject.Validation
{
    public class TcoValidation : ValidationService<TcoEntity>
    {
        public override bool Validate(TcoEntity itemToValidate)
        {
            this.Clear();

            ValidateFinancing(itemToValidate);

            // Every field passes isRequired false, so an absent value is accepted and only a
            // present one is range-checked.
            ValidateDecimal(itemToValidate.PurchasePrice, nameof(TcoEntity.PurchasePrice), false, 0, 500000);
            ValidateDecimal(itemToValidate.RegistrationFees, nameof(TcoEntity.RegistrationFees), false, 0, 500000);
            ValidateDecimal(itemToValidate.ResaleCost, nameof(TcoEntity.ResaleCost), false, 0, 500000);
            ValidateDecimal(itemToValidate.Depreciation, nameof(TcoEntity.Depreciation), false, 0, 500000);

            ValidatePeriodicDecimal(itemToValidate.Subvention, nameof(TcoEntity.Subvention), false, 0, 500000);
            ValidatePeriodicDecimal(itemToValidate.LoanInterest, nameof(TcoEntity.LoanInterest), false, 0, 500000);
            ValidatePeriodicDecimal(itemToValidate.RentalFees, nameof(TcoEntity.RentalFees), false, 0, 500000);
            ValidatePeriodicDecimal(itemToValidate.AdditionalFees, nameof(TcoEntity.AdditionalFees), false, 0, 500000);
            ValidatePeriodicDecimal(itemToValidate.InsuranceCost, nameof(TcoEntity.InsuranceCost), false, 0, 500000);
            ValidateDecimal(itemToValidate.AverageFuelCost, nameof(TcoEntity.AverageFuelCost), false, 0, 500000);
            ValidateDecimal(itemToValidate.AverageElectricityCost, nameof(TcoEntity.AverageElectricityCost), false, 0, 500000);
            ValidatePeriodicLength(itemToValidate.EstimatedUsageDistance, nameof(TcoEntity.EstimatedUsageDistance), false, 0, 500000);
            ValidatePeriodicDecimal(itemToValidate.MaintenanceFees, nameof(TcoEntity.MaintenanceFees), false, 0, 500000);
            ValidatePeriodicDecimal(itemToValidate.UnexpectedRepairs, nameof(TcoEntity.UnexpectedRepairs), false, 0, 500000);
            ValidatePeriodicDecimal(itemToValidate.TowingFees, nameof(TcoEntity.TowingFees), false, 0, 500000);
            ValidatePeriodicDecimal(itemToValidate.ParkingFees, nameof(TcoEntity.ParkingFees), false, 0, 500000);
            ValidatePeriodicDecimal(itemToValidate.TollFees, nameof(TcoEntity.TollFees), false, 0, 500000);
            ValidatePeriodicDecimal(itemToValidate.CarsharingFees, nameof(TcoEntity.CarsharingFees), false, 0, 500000);
            ValidatePeriodicDecimal(itemToValidate.InfrastructureFees, nameof(TcoEntity.InfrastructureFees), false, 0, 500000);
            ValidatePeriodicDecimal(itemToValidate.Taxes, nameof(TcoEntity.Taxes), false, 0, 500000);
            ValidatePeriodicDecimal(itemToValidate.AdditionalOptions, nameof(TcoEntity.AdditionalOptions), false, 0, 500000);
            ValidatePeriodicDecimal(itemToValidate.Others, nameof(TcoEntity.Others), false, 0, 500000);

            return this.IsValid;
        }

        private void ValidateFinancing(TcoEntity itemToValidate)
        {
            // IsPurchase is a nullable flag; null is the only rejected case, so both true and
            // false pass.
            if (!itemToValidate.IsPurchase.HasValue)
            {
                this.AddError(nameof(TcoEntity.IsPurchase), string.Format(TcoResource.Financing_Error, this.GetDisplayName(nameof(TcoEntity.IsPurchase))));
            }
        }

        /// <summary>
        /// The checks are independent apart from the early return, so one item can add several
        /// errors, all under propertyName plus '.Value'. For example Taxes with Value 600000 and no
        /// Periodicity gets both a range error and a periodicity error under Taxes.Value.
        /// </summary>
        private void ValidatePeriodicDecimal(PeriodicDecimal itemToValidate, string propertyName, bool isRequired = true, int minValue = 0, int maxValue = 500000, List<PeriodicityType> periodicityTypes = null, bool clearDictionary = false)
        {
            this.ClearDictionary(clearDictionary);
            string propValueName = propertyName + ".Value";
            // An item that is null or has no Value counts as missing; when required it gets one
            // error and nothing else is checked.
            if ((itemToValidate == null || !itemToValidate.Value.HasValue) && isRequired)
            {
                this.AddError(propValueName, string.Format(TcoResource.Required, this.GetDisplayName(propertyName)));
                return;
            }

            // Bounds are inclusive: 0 and 500000 pass, -0.01 and 500000.01 fail.
            if (itemToValidate != null && itemToValidate.Value.HasValue && (itemToValidate.Value < minValue || itemToValidate.Value > maxValue))
            {
                this.AddError(propValueName, string.Format(TcoResource.Numeric_Range, this.GetDisplayName(propertyName), minValue, maxValue));
            }

            if (itemToValidate != null && itemToValidate.Value.HasValue)
            {
                // The item is known to be non-null here, so this reduces to a missing Periodicity:
                // an amount without a period is rejected.
                if (!itemToValidate?.Periodicity.HasValue ?? true)
                {
                    this.AddError(propValueName, string.Format(TcoResource.Periodicity_Error, this.GetDisplayName(propertyName)));
                }
            }

            // The condition holds only for a non-null item with no Value, so a period given
            // without an amount is rejected, while a null item passes.
            if ((itemToValidate == null || !itemToValidate.Value.HasValue) && itemToValidate != null)
            {
                if (itemToValidate.Periodicity.HasValue)
                {
                    this.AddError(propValueName, string.Format(TcoResource.Value_Error, this.GetDisplayName(propertyName)));
                }
            }
        }

        private void ValidatePeriodicLength(PeriodicLength itemToValidate, string propertyName, bool isRequired = true, int minValue = 0, int maxValue = 500000, List<PeriodicityType> periodicityTypes = null, bool clearDictionary = false)
        {
            this.ClearDictionary(clearDictionary);
            string propValueName = propertyName + ".Value";
            if ((itemToValidate == null || !itemToValidate.Value.HasValue) && isRequired)
            {
                this.AddError(propValueName, string.Format(TcoResource.Required, this.GetDisplayName(propertyName)));
                return;
            }

            // The bounds become kilometre Length values and UnitsNet compares across units, so
            // 400000 miles (about 643738 km) fails while 300000 miles (about 482803 km) passes.
            // The message still shows the bare numbers 0 and 500000.
            if (itemToValidate != null && itemToValidate.Value.HasValue && (itemToValidate.Value < UnitsNet.Length.FromKilometers(minValue) || itemToValidate.Value > UnitsNet.Length.FromKilometers(maxValue)))
            {
                this.AddError(propValueName, string.Format(TcoResource.Numeric_Range, this.GetDisplayName(propertyName), minValue, maxValue));
            }

            if (itemToValidate != null && itemToValidate.Value.HasValue)
            {
                if (!itemToValidate?.Periodicity.HasValue ?? true)
                {
                    this.AddError(propValueName, string.Format(TcoResource.Periodicity_Error, this.GetDisplayName(propertyName)));
                }
            }

            if ((itemToValidate == null || !itemToValidate.Value.HasValue) && itemToValidate != null)
            {
                if (itemToValidate.Periodicity.HasValue)
                {
                    this.AddError(propValueName, string.Format(TcoResource.Value_Error, this.GetDisplayName(propertyName)));
                }
            }
        }

        private void ValidateDecimal(decimal? itemToValidate, string propertyName, bool isRequired = true, int minValue = 0, int maxValue = 500000, List<PeriodicityType> periodicityTypes = null, bool clearDictionary = false)
        {
            this.ClearDictionary(clearDictionary);
            // Unlike the periodic helpers, the key is the bare property name with no '.Value'
            // suffix, and a null name becomes an empty key.
            string propValueName = propertyName ?? "";
            if (!itemToValidate.HasValue && isRequired)
            {
                this.AddError(propValueName, string.Format(TcoResource.Required, this.GetDisplayName(propertyName)));
                return;
            }

            if (itemToValidate.HasValue)
            {
                // A present value outside 0 to 500000 inclusive gets a single range error; a plain
                // decimal has no periodicity to check.
                if (itemToValidate.Value < minValue || itemToValidate.Value > maxValue)
                {
                    this.AddError(propValueName, string.Format(TcoResource.Numeric_Range, this.GetDisplayName(propertyName), minValue, maxValue));
                }
            }
        }

        private string GetDisplayName(string propertyName)
        {
            // Display names are resource entries named after the property plus '_Display', e.g.
            // Taxes_Display; ResourceManager.GetString returns null for a missing key, which
            // string.Format renders as empty text.
            return TcoResource.ResourceManager.GetString(propertyName + "_Display");
        }
    }
}
