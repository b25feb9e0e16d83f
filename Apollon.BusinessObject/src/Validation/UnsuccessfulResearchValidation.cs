/*
 * Validates an unsuccessful research record by running Start and End each through
 * ValidateDateRequired under its own name; nothing compares the two dates with each other.
 */
using System;
using Apollon.BusinessObject.Validation.Resources;
using Apollon.Entities;
using DaldeZo.Library.Validation;

namespace Apollon.BusinessObject.Validation
{
    public class UnsuccessfulResearchValidation : ValidationService<UnsuccessfulResearchEntity>
    {

        #region Methods

      

        public override bool Validate(UnsuccessfulResearchEntity itemToValidate)
        {
            Clear();
           ValidateDate(itemToValidate.Start, nameof(itemToValidate.Start), false);
            ValidateDate(itemToValidate.End, nameof(itemToValidate.End), false);

            return IsValid;
        }

        private void ValidateDate(DateTime itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // Unlike the other validators, this one passes no resource text as the error message.
            ValidateDateRequired(itemToValidate, propertyName,string.Empty);

        }

        #endregion Methods
    }
}
