/*
 * Validates a contract package: a required name of at most 200 characters, plus a set of optional
 * decimal amounts. Each amount is skipped when null. Otherwise it goes through
 * ValidateInRangeBoundIncluded, which checks the lower bound with ValidateDecimalLower and, only
 * on success, the upper bound with ValidateDecimalUpper, both using the same message. Registration
 * fees and the three deductible amounts get an extra low-value rule on top of their 0 to 1000
 * range. Validate calls Clear once and passes false, so no helper asks ClearDictionary to clear
 * midway.
 */
using FenteVel.BusinessObject.Resources.Contracts;
using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation
{
    public class ContractPackageValidation : ValidationService<ContractPackageEntity>
    {
        public override bool Validate(ContractPackageEntity itemToValidate)
        {
            Clear();

            ValidateName(itemToValidate.Name, nameof(itemToValidate.Name), false);
            // Additional card, deposit and monthly charge share the wider range of 0 to 99999,
            // each with its own out-of-range message.
            ValidateContractPackageDecimalAmountValue(itemToValidate.AdditionalCard, nameof(itemToValidate.AdditionalCard), ContractPackageResource.AdditionalCard_OutOfRange, false);
            ValidateContractPackageDecimalAmountValue(itemToValidate.Deposit, nameof(itemToValidate.Deposit), ContractPackageResource.Deposit_OutOfRange, false);
            ValidateContractPackageDecimalAmountValue(itemToValidate.MonthlySubscriptionCharge, nameof(itemToValidate.MonthlySubscriptionCharge), ContractPackageResource.MonthlySubscriptionCharge_OutOfRange, false);
            ValidateRegistrationFees(itemToValidate.RegistrationFees, nameof(itemToValidate.RegistrationFees), ContractPackageResource.RegistrationFees_OutOfRange, ContractPackageResource.RegistrationFeesAmount_Error, false);

            ValidateAmount(itemToValidate.DeductibleAmount, nameof(itemToValidate.DeductibleAmount), ContractPackageResource.DeductibleAmount_OutOfRange, ContractPackageResource.DeductibleAmount_Error, false);
            ValidateAmount(itemToValidate.DeductibleBuybackAmount, nameof(itemToValidate.DeductibleBuybackAmount), ContractPackageResource.DeductibleBuybackAmount_OutOfRange, ContractPackageResource.DeductibleBuybackAmount_Error, false);
            ValidateAmount(itemToValidate.DeductibleAmountReduce, nameof(itemToValidate.DeductibleAmountReduce), ContractPackageResource.DeductibleAmountReduce_OutOfRange, ContractPackageResource.DeductibleAmountReduce_Error, false);

            return IsValid;
        }

        #region Private methods

        private void ValidateName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // Le champ est obligatoire
            if (this.ValidateStringRequired(itemToValidate, propertyName, ContractPackageResource.Name_Required))
            {
                this.ValidateStringLength(itemToValidate, 200, propertyName, ContractPackageResource.Name_Length);
            }
        }

        /// <summary>
        /// ClearDictionary is reached only through ValidateInRangeBoundIncluded, so a null amount
        /// leaves the error state untouched even when clearDictionary is true.
        /// </summary>
        private void ValidateContractPackageDecimalAmountValue(decimal? itemToValidate, string propertyName, string message, bool clearDictionary = true)
        {
            if (itemToValidate != null)
            {
                this.ValidateInRangeBoundIncluded(itemToValidate.Value, 0, 99999, propertyName, message, clearDictionary);
            }
        }

        /// <summary>
        /// Example: 0 passes; 0.5 and 1 pass the range but fall in the band above 0 and up to 1, so
        /// they get errorMessage; 1.5 passes; 1200 fails the upper bound. The int limit is compared
        /// with the nullable decimal through lifted operators.
        /// </summary>
        private void ValidateRegistrationFees(decimal? itemToValidate, string propertyName, string message, string errorMessage, bool clearDictionary = true)
        {
            int decimalLimit = 1;

            if (itemToValidate != null)
            {
                this.ValidateInRangeBoundIncluded(itemToValidate.Value, 0, 1000, propertyName, message, clearDictionary);

                if (itemToValidate > 0 && itemToValidate <= decimalLimit)
                {
                    this.AddError(propertyName, errorMessage);
                }
            }
        }

        /// <summary>
        /// Same rules as ValidateRegistrationFees: the range is 0 to 1000 inclusive, then any value
        /// above 0 and up to 1 adds errorMessage, while 0 itself is accepted.
        /// </summary>
        private void ValidateAmount(decimal? itemToValidate, string propertyName, string outOfRangeMessage, string errorMessage, bool clearDictionary = true)
        {
            int decimalLimit = 1;

            if (itemToValidate != null)
            {
                this.ValidateInRangeBoundIncluded(itemToValidate.Value, 0, 1000, propertyName, outOfRangeMessage, clearDictionary);

                if (itemToValidate > 0 && itemToValidate <= decimalLimit)
                {
                    this.AddError(propertyName, errorMessage);
                }
            }
        }

        /// <summary>
        /// The upper bound is checked only when ValidateDecimalLower returns true.
        /// </summary>
        private void ValidateInRangeBoundIncluded(decimal itemToValidate, decimal min, decimal max, string propertyName, string message, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (this.ValidateDecimalLower(itemToValidate, min, propertyName, message))
            {
                this.ValidateDecimalUpper(itemToValidate, max, propertyName, message);
            }
        }


        #endregion Private methods
    }
}
