/*
 * Validates a sign-in account creation by reusing the email rule from the register validator and
 * the first- and last-name rules from the person validator, each called with false as its last
 * argument. Their collected errors are then merged into this instance.
 */
using static FenteVel.BusinessObject.Account.Signin;
using DaldeZo.Library.Validation;
using System.Linq;

namespace FenteVel.BusinessObject.Validation.Account.Signin
{
    public class SigninAccountCreationValidation : ValidationService<SigninAccountCreation>
    {
        public override bool Validate(SigninAccountCreation itemToValidate)
        {
            // Clears errors from any earlier call, so one instance can be reused for another item.
            this.Clear();

            // Reuses the register and person rules, then copies their errors into this instance so
            // IsValid reflects all of them.
            RegisterValidation registerValidation = new RegisterValidation();
            registerValidation.ValidateEmail(itemToValidate.Email, "Email", false);
            registerValidation.ModelState.ToList().ForEach(obj => this.AddError(obj.Key, obj.Value));

            PersonValidation personValidation = new PersonValidation();
            personValidation.ValidateFirstName(itemToValidate.FirstName, "FirstName", false);
            personValidation.ValidateLastName(itemToValidate.LastName, "LastName", false);
            // The person errors are keyed "FirstName" and "LastName", which differ from the
            // "Email" key copied above.
            personValidation.ModelState.ToList().ForEach(obj => this.AddError(obj.Key, obj.Value));

            return IsValid;
        }
    }
}
