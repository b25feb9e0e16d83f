/*
 * Validates a parking by checking only StateId, which goes through ValidateIntMin with 0 and the
 * State_Required message from ParkingValidationResource.
 */
using Apollon.BusinessObject.Validation.Resources;
using Apollon.Entities;
using DaldeZo.Library.Validation;

namespace Apollon.BusinessObject.Validation
{
    public class ParkingValidation : ValidationService<ParkingEntity>
    {

        #region Methods

        public override bool Validate(ParkingEntity itemToValidate)
        {
            Clear();
            this.ValidateStateId(itemToValidate.StateId, nameof(itemToValidate.StateId), false);

            return IsValid;
        }
        #region ValidateProperty

        #region StateId

        public void ValidateStateId(int itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // A StateId never assigned on the entity holds 0, the same value passed here as the
            // bound.
            this.ValidateIntMin(itemToValidate, 0, propertyName, ParkingValidationResource.State_Required);
        }

        #endregion StateId

        #endregion ValidateProperty

        #endregion Methods
    }
}
