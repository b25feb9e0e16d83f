/*
 * Validates a billing transaction: the description may be empty but is capped at 300 characters,
 * and the contract id must be set.
 */
using FenteVel.BusinessObject.Resources.Billing;
using FenteVel.Entities;
using DaldeZo.Library.Validation;
using System;

namespace FenteVel.BusinessObject.Validation
{
    public class TransactionValidation : ValidationService<TransactionEntity>
    {
        public override bool Validate(TransactionEntity itemToValidate)
        {
            this.Clear();

            this.ValidateDescription(itemToValidate.Description, nameof(TransactionEntity.Description), false);

            // The contract id is checked, while the error is keyed under the Contract navigation
            // name.
            this.ValidateContract(itemToValidate.ContractId, nameof(TransactionEntity.Contract), false);

            return this.IsValid;
        }

        private void ValidateDescription(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            this.ValidateStringLength(itemToValidate, 300, propertyName, TransactionResource.Description_Length);
        }

        private void ValidateContract(Guid itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // default for a Guid is Guid.Empty, so both tests match the same value: an unset
            // contract id.
            if (itemToValidate == Guid.Empty || itemToValidate == default)
            {
                this.AddError(propertyName, TransactionResource.Contract_Required);
            }
        }
    }
}
