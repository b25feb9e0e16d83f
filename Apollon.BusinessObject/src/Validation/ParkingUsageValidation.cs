/*
 * Validates a parking usage record with one check: the public ValidateParking helper runs
 * ValidateIntMin on the location id with 0 and the ParkingUsageValidationResource.Parking_Required
 * message.
 */
using Apollon.BusinessObject.Validation.Resources;
using Apollon.Entities;
using DaldeZo.Library.Validation;

namespace Apollon.BusinessObject.Validation
{
    public class ParkingUsageValidation : ValidationService<ParkingUsageEntity>
    {

        #region Methods

        public override bool Validate(ParkingUsageEntity itemToValidate)
        {
            Clear();
            // Only LORMEVEXLocationId is checked, and its error is recorded under the LORMEVEXLocation name
            // rather than LORMEVEXLocationId.
            this.ValidateParking(itemToValidate.LORMEVEXLocationId, nameof(itemToValidate.LORMEVEXLocation), false);

            return IsValid;
        }
        #region ValidateProperty

        #region ParkingId

        public void ValidateParking(int itemToValidate, string propertyName, bool clearDictionary = true)
        {
            // Called on its own, the helper passes its default true to ClearDictionary; Validate
            // passes false right after Clear.
            this.ClearDictionary(clearDictionary);

            this.ValidateIntMin(itemToValidate, 0, propertyName, ParkingUsageValidationResource.Parking_Required);
        }
        #endregion


        #endregion ValidateProperty

        #endregion Methods
    }
}
