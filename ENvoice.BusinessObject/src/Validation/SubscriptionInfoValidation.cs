/*
 * Checks that a SubscriptionInfoEntity's StartDate and EndDate are in order, reporting any error
 * under StartDate with the BookingInfoResource.DatesOrder message. Validate calls Clear() once
 * before the single check and returns IsValid.
 */
#region

using System;
using ENvoice.BusinessObject.Resources;
using ENvoice.Entities;
using DaldeZo.Library.Validation;

#endregion

namespace ENvoice.BusinessObject.Validation
{
    public class SubscriptionInfoValidation : ValidationService<SubscriptionInfoEntity>
    {
        #region IValidationService methods

        public override bool Validate(SubscriptionInfoEntity itemToValidate)
        {
            Clear();
            ValidateDates(itemToValidate.StartDate, itemToValidate.EndDate, "StartDate", false);

            return IsValid;
        }

        #endregion

        #region local methods

        private void ValidateDates(DateTime startDate, DateTime endDate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // Both dates are non-nullable and compared as they are, with none of the end-of-day
            // adjustment applied in RateValidation.
            ValidateDateUlterior(startDate, endDate, propertyName, BookingInfoResource.DatesOrder);
        }

        #endregion
    }
}
