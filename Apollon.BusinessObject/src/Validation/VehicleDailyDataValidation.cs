/*
 * Validates a VehicleDailyDataEntity by running one check per numeric property through the base
 * ValidationService, each with 0 as its bound and VehicleDataValidationResource.MustBePositive
 * formatted with the property name as its message. Validate calls Clear once, then calls the
 * private helpers in a fixed order with clearDictionary false, and returns IsValid after the last
 * check. Int32 values go to ValidateIntUpper, while double and decimal values both go to
 * ValidateDecimalUpper.
 */
using System;
using Apollon.BusinessObject.Validation.Resources;
using Apollon.Entities;
using DaldeZo.Library.Validation;



namespace Apollon.BusinessObject.Validation
{
    public class VehicleDailyDataValidation : ValidationService<VehicleDailyDataEntity>
    {



        #region ValidationService<VehicleDailyDataEntity> Members

        public override bool Validate(VehicleDailyDataEntity itemToValidate)
        {
            // Clear runs once before any check, and every helper call below passes clearDictionary
            // false, so none of them forwards true to ClearDictionary.
            base.Clear();
            this.ValidateCount(itemToValidate.UseTime, nameof(itemToValidate.UseTime), clearDictionary: false);
            this.ValidateCount(itemToValidate.CarAvailability, nameof(itemToValidate.CarAvailability), clearDictionary: false);
            this.ValidateDouble(itemToValidate.TravelledDistance, nameof(itemToValidate.TravelledDistance), clearDictionary: false);
            this.ValidateDecimal(itemToValidate.PersonalRevenue, nameof(itemToValidate.PersonalRevenue), clearDictionary: false);
            this.ValidateDecimal(itemToValidate.ProfessionalRevenue, nameof(itemToValidate.ProfessionalRevenue), clearDictionary: false);
            this.ValidateDecimal(itemToValidate.TotalCo2Emission, nameof(itemToValidate.TotalCo2Emission), clearDictionary: false);
            this.ValidateDecimal(itemToValidate.TotalMixedConsumption, nameof(itemToValidate.TotalMixedConsumption), clearDictionary: false);



            return this.IsValid;
        }



        #endregion






        #region Méthodes de validation



        /// <summary>
        /// The default clearDictionary is true, so a call that omits the argument forwards true to
        /// ClearDictionary, but Validate always passes false.
        /// </summary>
        private void ValidateCount(Int32 itemToValidate, String propertyName, Boolean clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            base.ValidateIntUpper(0, itemToValidate, propertyName, String.Format(VehicleDataValidationResource.MustBePositive, propertyName));
        }


        private void ValidateDouble(Double itemToValidate, String propertyName, Boolean clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            // Convert.ToDecimal throws OverflowException for NaN, infinity or a magnitude beyond
            // decimal's range, so such a distance ends Validate with an exception before the check
            // runs.
            base.ValidateDecimalUpper(0M, Convert.ToDecimal(itemToValidate), propertyName, String.Format(VehicleDataValidationResource.MustBePositive, propertyName));
        }


        private void ValidateDecimal(Decimal itemToValidate, String propertyName, Boolean clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            base.ValidateDecimalUpper(0M, Convert.ToDecimal(itemToValidate), propertyName, String.Format(VehicleDataValidationResource.MustBePositive, propertyName));
        }


        #endregion
    }
}
