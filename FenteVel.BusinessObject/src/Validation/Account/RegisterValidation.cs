/*
 * Validates registration input. Validate clears earlier errors, checks only the e-mail through
 * ValidateEmail with clearDictionary false, and returns IsValid; callers run
 * ValidatePasswordRequired field by field.
 */
using FenteVel.BusinessObject.Account;
using FenteVel.BusinessObject.Account.Resources;
using DaldeZo.Library.Validation;
using System;

namespace FenteVel.BusinessObject.Validation.Account
{
    public class RegisterValidation : ValidationService<Register>
    {
        public override bool Validate(Register itemToValidate)
        {
            this.Clear();

            this.ValidateEmail(itemToValidate.Email, "Email", false);

            return IsValid;
        }
        public void ValidateEmail(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (this.ValidateStringRequired(itemToValidate, propertyName, RegisterResource.Email_Required))
                this.ValidateStringLength(itemToValidate, (UInt16)100, propertyName, RegisterResource.Email_Length);
            // This format test sits outside the required branch, so it also runs when the value is
            // empty.
            if(!RegexExtension.IsMatch(RegexEnum.Email, itemToValidate, false))
                this.AddError(propertyName, RegisterResource.Email_Format);
        }
        public void ValidatePasswordRequired(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // The message is chosen by name: "Password" gets Password_Required, and any other
            // name, such as "ConfirmPassword", gets ConfirmPassword_Required.
            this.ValidateStringRequired(itemToValidate, propertyName, propertyName == "Password" ? RegisterResource.Password_Required : RegisterResource.ConfirmPassword_Required);
        }
    }
}
