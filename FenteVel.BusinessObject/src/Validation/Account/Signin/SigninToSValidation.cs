using static FenteVel.BusinessObject.Account.Signin;
using DaldeZo.Library.Validation;
using FenteVel.BusinessObject.Account.Resources;

namespace FenteVel.BusinessObject.Validation.Account.Signin
{
    /// <summary>
    /// SigninToS Validation
    /// </summary>
    public class SigninToSValidation : ValidationService<FenteVel.BusinessObject.Account.Signin.SigninToS>
    {
        /// <summary>
        /// Validate itemToValidate
        /// </summary>
        /// <param name="itemToValidate">The itemToValidate <see cref="FenteVel.BusinessObject.Account.Signin.SigninToS"/></param>
        /// <returns>The <see cref="bool"/></returns>
        public override bool Validate(FenteVel.BusinessObject.Account.Signin.SigninToS itemToValidate)
        {
            //ClearDictionary on Validate Method. Dont in the others
            Clear();

            // Terms must be accepted: the flag has to be true.
            ValidateValidate(itemToValidate.Validate, nameof(itemToValidate.Validate), false);

            return IsValid;
        }

        /// <summary>
        /// The ValidateValidate
        /// </summary>
        /// <param name="itemToValidate">The itemToValidate <see cref="bool"/></param>
        /// <param name="propertyName">The propertyName <see cref="string"/></param>
        /// <param name="clearDictionary">The clearDictionary <see cref="bool"/></param>
        private void ValidateValidate(bool itemToValidate, string propertyName, bool clearDictionary = true)
        {
            // Validate passes false so the dictionary is not cleared again.
            ClearDictionary(clearDictionary);

            if (!itemToValidate)
                AddError(propertyName, SigninResource.Validate_Required);
        }
    }
}
