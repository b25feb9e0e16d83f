using ENvoice.BusinessObject.Resources;
using ENvoice.Entities;
using DaldeZo.Library.Validation;
using System;

namespace ENvoice.BusinessObject.Validation
{
    /// <summary>
    /// Validation for InvoiceDetail BusinessObject
    /// </summary>
    public class InvoiceDetailValidation : ValidationService<InvoiceDetailEntity>
    {
        #region Methods

        /// <summary>
        /// Validates the specified item to validate.
        /// </summary>
        /// <param name="itemToValidate">The item to validate.</param>
        /// <returns>
        /// True or False.
        /// </returns>
        public override Boolean Validate(InvoiceDetailEntity itemToValidate)
        {
            // Reset Errors 
            Clear();

            //Name
            ValidateName(itemToValidate.Name, nameof(itemToValidate.Name), false);

            //Quantity
            ValidateValue(itemToValidate.Quantity, nameof(itemToValidate.Quantity),
                    InvoiceDetailResource.Quantity, false);

            //UnitPrice
            ValidateValue(itemToValidate.UnitPriceTaxIncl, nameof(itemToValidate.UnitPriceTaxIncl),
                InvoiceDetailResource.UnitPrice, false);

            //TaxRate
            ValidateValue(itemToValidate.TaxRate, nameof(itemToValidate.TaxRate),
                    InvoiceDetailResource.TaxRate, false);

            // Name, quantity, unit price and tax rate errors accumulate, so all of them can be
            // reported together.
            return IsValid;
        }

        /// <summary>
        /// Validates the value.
        /// </summary>
        /// <param name="itemToValidate">The item to validate.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="propertyLabel">The property label.</param>
        /// <param name="clearDictionary">if set to <c>true</c> [clear dictionary].</param>
        public void ValidateValue(Decimal itemToValidate, String propertyName, String propertyLabel, Boolean clearDictionary = true
            )
        {
            ClearDictionary(clearDictionary);
            // Value_Positive is a format string; the property label fills its placeholder, so one
            // message serves quantity, unit price and tax rate.
            String error = String.Format(InvoiceDetailResource.Value_Positive, propertyLabel);
            // The value is compared against zero, so the same rule applies to the quantity, the
            // tax-inclusive unit price and the tax rate.
            ValidateDecimalLower(itemToValidate, Decimal.Zero, propertyName, error);
        }

        private void ValidateName(String itemToValidate, String propertyName, Boolean clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // The 250-character limit is only checked once the name is present, giving a single
            // error for an empty name.
            if (ValidateStringRequired(itemToValidate, propertyName, InvoiceDetailResource.Name_Required))
            {
                ValidateStringLength(itemToValidate, 250, propertyName, InvoiceDetailResource.Name_Length);
            }
        }

        #endregion
    }
}
