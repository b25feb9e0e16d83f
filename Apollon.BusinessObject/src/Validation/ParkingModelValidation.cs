/*
 * Validates a parking model in three checks. Name must pass the required check and then
 * ValidateStringLength with 255. Content must be a non-empty byte array. LORMEVEXLocationId goes
 * through ValidateIntMin with 0. The three public helpers default clearDictionary to true, so
 * calling one on its own passes true to ClearDictionary, while Validate passes false after its
 * single Clear.
 */
using Apollon.BusinessObject.Validation.Resources;
using Apollon.Entities;
using DaldeZo.Library.Validation;

namespace Apollon.BusinessObject.Validation
{
    public class ParkingModelValidation : ValidationService<ParkingModelEntity>
    {

        #region Methods

        public override bool Validate(ParkingModelEntity itemToValidate)
        {
            Clear();
            // Name, Content and LORMEVEXLocationId errors accumulate because each call passes false.
            this.ValidateName(itemToValidate.Name, nameof(itemToValidate.Name), false);
            this.ValidateContent(itemToValidate.Content, nameof(itemToValidate.Content), false);
            // The value checked is LORMEVEXLocationId, but the error is recorded under the LORMEVEXLocation
            // name.
            this.ValidateParking(itemToValidate.LORMEVEXLocationId, nameof(itemToValidate.LORMEVEXLocation), false);

            return IsValid;
        }



        #region ValidateProperty

        #region Name

        public void ValidateName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // When ValidateStringRequired returns false, ValidateStringLength never sees the name,
            // so a missing name cannot also produce a length error.
            if (this.ValidateStringRequired(itemToValidate, propertyName, ParkingModelValidationResource.Name_Required))
            {
                this.ValidateStringLength(itemToValidate, 255, propertyName, ParkingModelValidationResource.Name_Length);
            }
        }

        #endregion Name

        #region Content

        public void ValidateContent(byte[] itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // A null array and a zero-length array both add Content_Required; this check is
            // written out directly rather than done by a base-class helper.
            if (itemToValidate == null || itemToValidate.Length == 0)
            {
                this.AddError(propertyName, ParkingModelValidationResource.Content_Required);
            }

        }

        #endregion Content

        #region ParkingId

        public void ValidateParking(int itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // Here the value comes first and 0 second, the reverse of the argument order used in
            // the ValidateIntUpper calls of the count validators.
            this.ValidateIntMin(itemToValidate, 0, propertyName, ParkingModelValidationResource.Parking_Required);
        }

        #endregion ParkingId

        #endregion ValidateProperty

        #endregion Methods
    }
}
