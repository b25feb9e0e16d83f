/*
 * Validates a parking prediction in two checks. Date goes through ValidateDateRequired and
 * LORMEVEXLocationId through ValidateIntMin with 0, each with its message from
 * ParkingPredictionValidationResource. Both helpers are public with clearDictionary defaulting to
 * true, and Validate passes false to each after its own Clear.
 */
using Apollon.BusinessObject.Validation.Resources;
using Apollon.Entities;
using DaldeZo.Library.Validation;

namespace Apollon.BusinessObject.Validation
{
    public class ParkingPredictionValidation : ValidationService<ParkingPredictionEntity>
    {

        #region Methods

        public override bool Validate(ParkingPredictionEntity itemToValidate)
        {
            Clear();
            this.ValidateDate(itemToValidate.Date, nameof(itemToValidate.Date), false);
            // The value checked is LORMEVEXLocationId; the error key is LORMEVEXLocation.
            this.ValidateParking(itemToValidate.LORMEVEXLocationId, nameof(itemToValidate.LORMEVEXLocation), false);

            return IsValid;
        }


        #region ValidateProperty

        #region Date

        public void ValidateDate(System.DateTime itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // Date is a non-nullable DateTime, so an unassigned value reaches this check as
            // default(DateTime) rather than as null.
            this.ValidateDateRequired(itemToValidate, propertyName, ParkingPredictionValidationResource.Date_Required);
        }

        #endregion Date


        #region ParkingId

        public void ValidateParking(int itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            this.ValidateIntMin(itemToValidate, 0, propertyName, ParkingPredictionValidationResource.Parking_Required);
        }

        #endregion ParkingId

        #endregion ValidateProperty

        #endregion Methods
    }
}
