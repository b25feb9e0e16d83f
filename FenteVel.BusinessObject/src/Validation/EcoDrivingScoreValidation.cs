/*
 * Requires each of the four eco-driving score components to be present. Validate calls Clear, then
 * ValidateDecimal checks acceleration, brake, stop and turning radius in turn, passing false so
 * ClearDictionary is not asked to clear between them, and IsValid is returned.
 */
using FenteVel.Entities;
using DaldeZo.Library.Validation;
using System;

namespace FenteVel.BusinessObject.Validation
{
    public class EcoDrivingScoreValidation : ValidationService<EcoDrivingScoreEntity>
    {
        public override bool Validate(EcoDrivingScoreEntity itemToValidate)
        {
            Clear();

            this.ValidateDecimal(itemToValidate.EcoDrivingAcceleration, nameof(itemToValidate.EcoDrivingAcceleration), false);
            this.ValidateDecimal(itemToValidate.EcoDrivingBrake, nameof(itemToValidate.EcoDrivingBrake), false);
            this.ValidateDecimal(itemToValidate.EcoDrivingStop, nameof(itemToValidate.EcoDrivingStop), false);
            this.ValidateDecimal(itemToValidate.EcoDrivingTurningRadius, nameof(itemToValidate.EcoDrivingTurningRadius), false);

            return IsValid;
        }

        private void ValidateDecimal(decimal? itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // A null value records an error keyed by the property name, with String.Empty as its
            // message; any non-null value, including 0 or a negative one, is accepted.
            if (itemToValidate == null)
            {
                AddError(propertyName, String.Empty);
            }
        }

    }
}
