/*
 * Validates a contract entity in a single pass. Validate resets with Clear, runs field checks
 * whose order sets the order in which errors are added, passes false so no helper asks
 * ClearDictionary to clear midway, and returns IsValid. Several checks depend on other fields: the
 * invoice address fields only when ContractToInvoice is true, the manager email when either
 * manager flag is set, the frequency when a subscription amount exists, and the deductible amounts
 * when DeductibleBuyback is true. The invoice field checks are public and default clearDictionary
 * to true, so a caller can validate one field alone. ValidatePaymentByDebitRIB is a separate entry
 * point that takes a Contract rather than a ContractEntity.
 */
using FenteVel.BusinessObject.Resources.Contracts;
using FenteVel.BusinessObject.Resources.Sites;
using FenteVel.Entities;
using DaldeZo.Library.Validation;
using System;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject.Validation
{
    public class ContractValidation : ValidationService<ContractEntity>
    {
        public override bool Validate(ContractEntity itemToValidate)
        {
            Clear();

            this.ValidateName(itemToValidate.Name, nameof(itemToValidate.Name), false);
            this.ValidateManagerEmail(itemToValidate.ManagerEmail, itemToValidate.ManagerAsCopyForBooking, itemToValidate.NotifyManagerForUnsuccessfullResearch, nameof(itemToValidate.ManagerEmail), false);
            this.ValidateComment(itemToValidate.Comment, nameof(itemToValidate.Comment), false);
            // Package and organization errors are keyed under the literal names ContractPackage
            // and Organization, not under the identifier property names.
            this.ValidateContractPackage(itemToValidate.ContractPackageId, "ContractPackage", false);
            this.ValidateOrganization(itemToValidate.OrganizationId, "Organization", false);

            this.ValidateInvoiceSocialReason(itemToValidate.InvoiceSocialReason, nameof(itemToValidate.InvoiceSocialReason), false);
            this.ValidatePaymentByDebitCard(itemToValidate, nameof(itemToValidate.PaymentByDebitCard), false);

            // When the contract is not invoiced, the address fields are not checked at all, not
            // even for length.
            if (itemToValidate.ContractToInvoice == true)
            {
                ValidateInvoiceAddress(itemToValidate.InvoiceAddress, nameof(itemToValidate.InvoiceAddress), false);
                ValidateInvoiceComplementaryAddress(itemToValidate.InvoiceComplementaryAddress, nameof(itemToValidate.InvoiceComplementaryAddress), false);
                ValidateInvoicePostalCode(itemToValidate.InvoicePostalCode, nameof(itemToValidate.InvoicePostalCode), false);
                ValidateInvoiceCity(itemToValidate.InvoiceCity, nameof(itemToValidate.InvoiceCity), false);
                ValidateInvoiceCountry(itemToValidate.InvoiceCountry, nameof(itemToValidate.InvoiceCountry), false);
            }

            this.ValidateSubscriptionAmount(itemToValidate.SubscriptionAmount, nameof(itemToValidate.SubscriptionAmount), false);
            this.ValidateFrequency(itemToValidate.Frequency, itemToValidate.SubscriptionAmount, nameof(itemToValidate.Frequency), false);
            this.ValidateInvoiceGenerationType(itemToValidate.InvoiceGenerationType, itemToValidate.PaymentByDebitCard, itemToValidate.ContractToInvoice, nameof(itemToValidate.InvoiceGenerationType), false);

            // These use this class's own ValidateAmount, whose range and low-value band differ
            // from the contract package's, while three of them reuse the package resource
            // messages.
            ValidateAmount(itemToValidate.AdditionalCardAmount, nameof(itemToValidate.AdditionalCardAmount), ContractResource.AdditionalCardAmount_OutOfRange, ContractResource.AdditionalCardAmount_Error, false);
            ValidateAmount(itemToValidate.DeductibleBuybackAmount, nameof(itemToValidate.DeductibleBuybackAmount), ContractPackageResource.DeductibleBuybackAmount_OutOfRange, ContractPackageResource.DeductibleBuybackAmount_Error, false);
            ValidateAmount(itemToValidate.DeductibleAmountReduce, nameof(itemToValidate.DeductibleAmountReduce), ContractPackageResource.DeductibleAmountReduce_OutOfRange, ContractPackageResource.DeductibleAmountReduce_Error, false);
            ValidateAmount(itemToValidate.DeductibleAmount, nameof(itemToValidate.DeductibleAmount), ContractPackageResource.DeductibleAmount_OutOfRange, ContractPackageResource.DeductibleAmount_Error, false);

            // The range checks above skip null amounts; these two then require the deductible
            // amounts when DeductibleBuyback is true.
            ValidateDeductibleBuybackAmount(itemToValidate.DeductibleBuybackAmount, itemToValidate.DeductibleBuyback, nameof(itemToValidate.DeductibleBuybackAmount), false);
            ValidateDeductibleAmountReduce(itemToValidate.DeductibleAmountReduce, itemToValidate.DeductibleBuyback, nameof(itemToValidate.DeductibleAmountReduce), false);

            ValidateRegistrationFees(itemToValidate.RegistrationFees, nameof(itemToValidate.RegistrationFees), ContractPackageResource.RegistrationFees_OutOfRange, ContractPackageResource.RegistrationFeesAmount_Error, false);

            return IsValid;
        }

        /// <summary>
        /// Checks the two payment choices against the B2C flag without calling Clear, so errors are
        /// added to whatever state the instance already holds, under an empty property name.
        /// Because of the else-if, a non-B2C contract paying by RIB reports only
        /// PaymentRIBWithoutB2C, even if card payment is also set.
        /// </summary>
        public bool ValidatePaymentByDebitRIB(Contract contract, bool businessToConsumer)
        {
            if (businessToConsumer == false && contract.PaymentByDebitRIB == true)
            {
                AddError(string.Empty, ContractResource.PaymentRIBWithoutB2C);
            }
            else if (contract.PaymentByDebitCard == true && contract.PaymentByDebitRIB == true)
            {
                AddError(string.Empty, ContractResource.PaymentCardAndRIB);
            }

            return IsValid;
        }

        #region ContractInvoice

        /// <summary>
        /// Public so a single invoice field can be checked on its own; with the default
        /// clearDictionary of true, ClearDictionary is asked to clear first. The 255-character
        /// length is checked only when the required check returns true.
        /// </summary>
        public void ValidateInvoiceAddress(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (this.ValidateStringRequired(itemToValidate, propertyName, ContractResource.InvoiceAddress_Required))
            {
                this.ValidateStringLength(itemToValidate, 255, propertyName, ContractResource.InvoiceAddress_Length);
            }
        }

        /// <summary>
        /// The complementary address is optional, so only its 255-character length is checked.
        /// </summary>
        public void ValidateInvoiceComplementaryAddress(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            this.ValidateStringLength(itemToValidate, 255, propertyName, ContractResource.InvoiceComplementaryAddress_Length);
        }

        public void ValidateInvoicePostalCode(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (this.ValidateStringRequired(itemToValidate, propertyName, ContractResource.InvoicePostalCode_Required))
            {
                this.ValidateStringLength(itemToValidate, 10, propertyName, ContractResource.InvoicePostalCode_Length);
            }
        }

        public void ValidateInvoiceCity(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (this.ValidateStringRequired(itemToValidate, propertyName, ContractResource.InvoiceCity_Required))
            {
                this.ValidateStringLength(itemToValidate, 100, propertyName, ContractResource.InvoiceCity_Length);
            }
        }

        /// <summary>
        /// The country must fit in 2 characters, checked only after the required check returns
        /// true.
        /// </summary>
        public void ValidateInvoiceCountry(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (this.ValidateStringRequired(itemToValidate, propertyName, ContractResource.InvoiceCountry_Required))
            {
                this.ValidateStringLength(itemToValidate, 2, propertyName, ContractResource.InvoiceCountry_Length);
            }
        }

        #endregion ContractInvoice

        #region Private methods

        private void ValidateName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // Le champ est obligatoire
            if (this.ValidateStringRequired(itemToValidate, propertyName, ContractResource.Name_Required))
            {
                this.ValidateStringLength(itemToValidate, 200, propertyName, ContractResource.Name_Length);
            }
        }

        /// <summary>
        /// Presence is required only when the manager is copied on bookings or notified of
        /// unsuccessful searches. The length and EmailAddressAttribute format checks run regardless
        /// of those flags, with the format tested only when ValidateStringLength returns true.
        /// </summary>
        private void ValidateManagerEmail(string itemToValidate, bool managerAsCopy, bool notifyManagerForUnsuccessfullResearch, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (managerAsCopy || notifyManagerForUnsuccessfullResearch)
            {
                this.ValidateStringRequired(itemToValidate, propertyName, ContractResource.ManagerEmail_Required);
            }
            if (this.ValidateStringLength(itemToValidate, 200, propertyName, ContractResource.ManagerEmail_Length))
            {
                if (new EmailAddressAttribute().IsValid(itemToValidate) == false)
                    this.AddError(propertyName, ContractResource.ManagerEmail_Validate);
            }
        }

        private void ValidateComment(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            this.ValidateStringLength(itemToValidate, 400, propertyName, ContractResource.Comment_Length);
        }

        private void ValidateInvoiceSocialReason(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            this.ValidateStringLength(itemToValidate, 100, propertyName, ContractResource.InvoiceSocialReason_Length);
        }

        /// <summary>
        /// Card payment is allowed only on an invoiced contract: PaymentByDebitCard true with
        /// ContractToInvoice false adds the error under PaymentByDebitCard.
        /// </summary>
        private void ValidatePaymentByDebitCard(ContractEntity itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (itemToValidate.PaymentByDebitCard == true && itemToValidate.ContractToInvoice == false)
            {
                this.AddError(propertyName, ContractPackageResource.PaymentByDebitCard_Error);
            }
        }

        private void ValidateContractPackage(Guid itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // Guid.Empty counts as no package selected.
            if (itemToValidate == Guid.Empty)
            {
                this.AddError(propertyName, ContractPackageResource.ContractPackage_Required);
            }
        }

        private void ValidateOrganization(Guid itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // Guid.Empty counts as no organization selected.
            if (itemToValidate == Guid.Empty)
            {
                this.AddError(propertyName, OrganizationResource.Organization_Required);
            }
        }

        /// <summary>
        /// A null or zero amount is always accepted. Otherwise the error is added when the amount
        /// exceeds 1000, is negative, or lies strictly between 0 and 1, because &amp;&amp; binds
        /// tighter than ||. Example: 0.5, -3 and 1000.5 fail, while 1 and 1000 pass.
        /// </summary>
        private void ValidateSubscriptionAmount(decimal? itemToValidate, string propertyName, bool clearDictionary = true)
        {
            int maxAmount = 1000;
            int minimumAmount = 1;

            this.ClearDictionary(clearDictionary);

            if (itemToValidate != null && itemToValidate != 0 && (itemToValidate > maxAmount || itemToValidate < 0 || itemToValidate > 0 && itemToValidate < minimumAmount))
            {
                this.AddError(propertyName, ContractResource.SubscriptionAmount_Length);
            }
        }

        /// <summary>
        /// A frequency is required as soon as a subscription amount is present, including an amount
        /// of 0; with no amount, the frequency is not checked.
        /// </summary>
        private void ValidateFrequency(Frequency? itemToValidate, decimal? subscriptionAmount, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (subscriptionAmount != null && itemToValidate == null)
            {
                this.AddError(propertyName, ContractResource.Frequency_Required);
            }
        }

        /// <summary>
        /// The range here runs from 0 to 1001, and the low band starts at 0 inclusive, so any value
        /// from 0 through 1 adds errorMessage. Example: 0, 0.5 and 1 get errorMessage, 1.5 passes,
        /// and 1002 fails the range.
        /// </summary>
        private void ValidateAmount(decimal? itemToValidate, string propertyName, string outOfRangeMessage, string errorMessage, bool clearDictionary = true)
        {
            int decimalLimit = 1;

            if (itemToValidate != null)
            {
                this.ValidateInRangeBoundIncluded(itemToValidate.Value, 0, 1001, propertyName, outOfRangeMessage, clearDictionary);

                if (itemToValidate >= 0 && itemToValidate <= decimalLimit)
                {
                    this.AddError(propertyName, errorMessage);
                }
            }
        }

        /// <summary>
        /// This uses ValidateDecimalMin and ValidateDecimalMax, and the maximum is checked only
        /// when the minimum check returns true.
        /// </summary>
        private void ValidateInRangeBoundIncluded(decimal itemToValidate, decimal min, decimal max, string propertyName, string message, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (this.ValidateDecimalMin(itemToValidate, min, propertyName, message))
            {
                this.ValidateDecimalMax(itemToValidate, max, propertyName, message);
            }
        }

        /// <summary>
        /// The buyback amount is required only when DeductibleBuyback is true; a null or false flag
        /// skips the check.
        /// </summary>
        private void ValidateDeductibleBuybackAmount(decimal? itemToValidate, bool? deductibleBuyback, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (deductibleBuyback != null && deductibleBuyback == true && itemToValidate == null)
            {
                this.AddError(propertyName, ContractResource.DeductibleBuybackAmount_Required);
            }
        }

        /// <summary>
        /// Same rule for the reduced amount: it is required only when DeductibleBuyback is true,
        /// with its own message.
        /// </summary>
        private void ValidateDeductibleAmountReduce(decimal? itemToValidate, bool? deductibleBuyback, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (deductibleBuyback != null && deductibleBuyback == true && itemToValidate == null)
            {
                this.AddError(propertyName, ContractResource.DeductibleAmountReduce_Required);
            }
        }

        /// <summary>
        /// An invoiced contract must choose a generation type. Only when that check does not fire
        /// is card payment combined with the Monthly type rejected. Example: ContractToInvoice
        /// false, card payment true and Monthly adds the debit card error.
        /// </summary>
        private void ValidateInvoiceGenerationType(InvoiceGenerationType? itemToValidate, bool paymentByDebitCard, bool contractToInvoice, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (contractToInvoice && itemToValidate == null)
            {
                this.AddError(propertyName, ContractResource.InvoiceGenerationType_Required);
            }
            else if (paymentByDebitCard == true && itemToValidate == InvoiceGenerationType.Monthly)
            {
                this.AddError(propertyName, ContractResource.InvoiceGenerationTypeDebitCard_Error);
            }
        }

        /// <summary>
        /// Inlines the bound checks instead of calling ValidateInRangeBoundIncluded: 0 to 1000
        /// through ValidateDecimalLower and ValidateDecimalUpper, then values above 0 and up to 1
        /// add errorMessage. ClearDictionary is reached only when the fee is not null. Example: 0
        /// passes, 0.8 gets errorMessage, 1500 fails the upper bound.
        /// </summary>
        private void ValidateRegistrationFees(decimal? itemToValidate, string propertyName, string message, string errorMessage, bool clearDictionary = true)
        {
            int decimalLimit = 1;

            if (itemToValidate != null)
            {
                this.ClearDictionary(clearDictionary);

                if (this.ValidateDecimalLower(itemToValidate.Value, 0, propertyName, message))
                {
                    this.ValidateDecimalUpper(itemToValidate.Value, 1000, propertyName, message);
                }

                if (itemToValidate > 0 && itemToValidate <= decimalLimit)
                {
                    this.AddError(propertyName, errorMessage);
                }
            }
        }

        #endregion Private methods
    }
}
