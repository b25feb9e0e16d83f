/*
 * Checks a login form: Validate resets the errors, checks the user name and, only when Step is not
 * zero, the password, then returns IsValid. The field methods can also be called alone.
 */
using DaldeZo.Library.Validation;
using FenteVel.BusinessObject.Account;
using FenteVel.BusinessObject.Account.Resources;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject.Validation.Account
{
    public class LoginValidation : ValidationService<Login>
    {
        public override bool Validate(Login itemToValidate)
        {
            this.Clear();

            this.ValidateUserName(itemToValidate.UserName, "UserName", false);
            // At step zero only the user name is needed, so a missing password does not fail that
            // step.
            if (itemToValidate.Step != 0)
                this.ValidatePassword(itemToValidate.Password, "Password", false);

            return IsValid;
        }
        public void ValidateUserName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (this.ValidateStringRequired(itemToValidate, propertyName, LoginResource.Username_Required_Error))
            {
                // The e-mail format is tested only after the required check passed, so an empty
                // name gets one error rather than two.
                if (!new EmailAddressAttribute().IsValid(itemToValidate))
                    this.AddError(propertyName, LoginResource.Email_WrongFormat);
            }
        }
        public void ValidatePassword(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            this.ValidateStringRequired(itemToValidate, propertyName, LoginResource.Password_Required_Error);
        }
    }
}
