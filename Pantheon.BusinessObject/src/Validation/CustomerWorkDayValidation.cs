/*
 * Checks a CustomerWorkDayEntity by one rule, that its start time is earlier than its stop time.
 * Validate resets errors with base.Clear, runs the check with clearDictionary false and returns
 * base.IsValid.
 */
using DaldeZo.Library.Validation;
using Pantheon.BusinessObject.Resources;
using Pantheon.Entities;
using System;

namespace Pantheon.BusinessObject.Validation
{
    public class CustomerWorkDayValidation : ValidationService<CustomerWorkDayEntity>
    {
        public override bool Validate(CustomerWorkDayEntity itemToValidate)
        {
            base.Clear();

            this.ValidateTimeStart(itemToValidate.TimeStart, itemToValidate.TimeStop, "TimeStop", false);

            return base.IsValid;
        }

        private void ValidateTimeStart(TimeSpan timeStart, TimeSpan timeStop, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // Equal times also fail, for example a start and a stop both at 08:00, and the error
            // key is the literal "TimeStart".
            if (timeStart >= timeStop)
            {
                base.AddError("TimeStart", CustomerWorkDayResource.TimeStart_Incorrect);
            }
        }
    }
}
