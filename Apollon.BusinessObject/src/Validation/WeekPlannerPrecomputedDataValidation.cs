/*
 * Validates a WeekPlannerPrecomputedDataEntity by checking only BookingStartCount, an Int64,
 * against a bound of 0 with the base ValidationService's ValidateLongUpper. Validate calls Clear,
 * runs that one check with clearDictionary false and returns IsValid.
 */
using System;
using Apollon.BusinessObject.Validation.Resources;
using Apollon.Entities;
using DaldeZo.Library.Validation;



namespace Apollon.BusinessObject.Validation
{
    public class WeekPlannerPrecomputedDataValidation : ValidationService<WeekPlannerPrecomputedDataEntity>
    {



        #region ValidationService<WeekPlannerPrecomputedDataEntity> Members

        public override bool Validate(WeekPlannerPrecomputedDataEntity itemToValidate)
        {
            base.Clear();
            this.ValidateCount(itemToValidate.BookingStartCount, nameof(itemToValidate.BookingStartCount), clearDictionary: false);


            return this.IsValid;
        }



        #endregion










        #region Méthodes de vérifications



        private void ValidateCount(Int64 itemToValidate, String propertyName, Boolean clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            // The message is ParkingDataValidationResource.MustBePositive, formatted with the
            // property name as its argument.
            base.ValidateLongUpper(0, itemToValidate, propertyName, String.Format(ParkingDataValidationResource.MustBePositive, propertyName));
        }


        #endregion
    }
}
