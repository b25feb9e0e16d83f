/*
 * Validates a journey step by passing Step with a minimum of 0 to ValidateShortMin, after Clear
 * resets state, and returns IsValid.
 */
using FenteVel.BusinessObject.Resources.JourneyStep;
using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation
{
    public class JourneyStepValidation : ValidationService<JourneyStepEntity>
    {
        public override bool Validate(JourneyStepEntity itemToValidate)
        {
            base.Clear();
            base.ValidateShortMin(itemToValidate.Step, 0, nameof(itemToValidate.Step), JourneyStepResource.StepMin);

            return base.IsValid;
        }
    }
}
