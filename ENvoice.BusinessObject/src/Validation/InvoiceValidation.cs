/*
 * Checks an InvoiceEntity field by field and reports whether it passed, using helpers inherited
 * from ValidationService. Validate calls Clear() once. It then calls one typed helper per property
 * with clearDictionary set to false, so no helper's ClearDictionary call resets state and every
 * failure is still there when IsValid is read. String fields get their length check only when the
 * required check returns true. Numbers and the paid amount are checked against a lower bound of
 * zero, with messages formatted from InvoiceResource and the property's label.
 */
#region

using ENvoice.BusinessObject.Resources;
using ENvoice.Entities;
using DaldeZo.Library.Validation;

#endregion

namespace ENvoice.BusinessObject.Validation
{
    public class InvoiceValidation : ValidationService<InvoiceEntity>
    {
        #region IValidationService methods

        public override bool Validate(InvoiceEntity itemToValidate)
        {
            Clear();
            ValidateNumber(itemToValidate.CustomerId, "CustomerId", "CustomerId", false);
            ValidateNumber(itemToValidate.Year, "Year", InvoiceResource.Invoice_Year, false);
            ValidateNumber(itemToValidate.Month, "Month", InvoiceResource.Invoice_Month, false);
            ValidateFullNumber(itemToValidate.FullNumber, "FullNumber", false);
            // Names with no explicit limit fall back to the default of 250. Address, Country, City
            // and ZipCode below pass their own limits of 100, 50, 60 and 10.
            ValidateName(itemToValidate.ContractName, "ContractName", InvoiceResource.Invoice_ContractName, false);
            ValidateName(itemToValidate.ContractGroup, "ContractGroup", InvoiceResource.Invoice_ContractGroup, false);
            ValidateName(itemToValidate.FirstName, "FirstName", InvoiceResource.Invoice_FirstName, false);
            ValidateName(itemToValidate.Surname, "Surname", InvoiceResource.Invoice_Surname, false);
            ValidateName(itemToValidate.Address, "Address", InvoiceResource.Invoice_Address, false, 100);
            ValidateName(itemToValidate.Country, "Country", InvoiceResource.Invoice_Country, false, 50);
            ValidateName(itemToValidate.City, "City", InvoiceResource.Invoice_City, false, 60);
            ValidateName(itemToValidate.ZipCode, "ZipCode", InvoiceResource.Invoice_ZipCode, false, 10);
            ValidateAmount(itemToValidate.PaidAmount, "PaidAmount", InvoiceResource.Invoice_PaidAmount, false);

            return IsValid;
        }

        /// <summary>
        /// Public, with clearDictionary defaulting to true, so a caller can check one number on its
        /// own. The label fills the Value_Positive placeholder, e.g. InvoiceResource.Invoice_Year
        /// when checking Year.
        /// </summary>
        public void ValidateNumber(int itemToValidate, string propertyName, string propertyLabel, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            string errorMessage = string.Format(InvoiceResource.Value_Positive, propertyLabel);
            ValidateIntLower(itemToValidate, 0, propertyName, errorMessage);
        }

        private void ValidateFullNumber(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // The length check, with a fixed limit of 40, runs only when the required check
            // returns true, so a missing number yields the required error alone.
            if (ValidateStringRequired(itemToValidate, propertyName, string.Format(InvoiceResource.Field_Required, propertyName))) {
                ValidateStringLength(itemToValidate, 40, propertyName, string.Format(InvoiceResource.FullNumber_Length, 40));
            }
        }

        public void ValidateAmount(decimal itemToValidate, string propertyName, string propertyLabel, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            string errorMessage = string.Format(InvoiceResource.Value_Positive, propertyLabel);
            ValidateDecimalLower(itemToValidate, decimal.Zero, propertyName, errorMessage);
        }

        /// <summary>
        /// limit is a ushort defaulting to 250. It serves as both the bound for
        /// ValidateStringLength and the number in the length message; for example, City passes 60,
        /// so both use 60.
        /// </summary>
        private void ValidateName(string itemToValidate, string propertyName, string propertyLabel, bool clearDictionary = true, ushort limit = 250)
        {
            ClearDictionary(clearDictionary);
            if (ValidateStringRequired(itemToValidate, propertyName, string.Format(InvoiceResource.Field_Required, propertyLabel))) {
                ValidateStringLength(itemToValidate, limit, propertyName, string.Format(InvoiceResource.Field_Length, propertyLabel, limit));
            }
        }

        /// <summary>
        /// Only length is checked here, against a fixed 1000, and no required check runs first.
        /// </summary>
        private void ValidateDescription(string itemToValidate, string propertyName, string propertyLabel, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            ValidateStringLength(itemToValidate, 1000, propertyName, string.Format(InvoiceResource.Field_Length, propertyLabel, 1000));
        }

        #endregion
    }
}
