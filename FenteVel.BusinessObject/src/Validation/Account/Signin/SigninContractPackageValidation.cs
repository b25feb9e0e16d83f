using static FenteVel.BusinessObject.Account.Signin;
using FenteVel.BusinessObject.Resources.Contracts;
using FenteVel.Entities;
using DaldeZo.Library.Validation;
using System;
using System.Linq;

namespace FenteVel.BusinessObject.Validation.Account.Signin
{
    /// <summary>
    /// SigninContractPackage Validation
    /// </summary>
    public class SigninContractPackageValidation : ValidationService<FenteVel.BusinessObject.Account.Signin.SigninContractPackage>
    {
        /// <summary>
        /// Validate itemToValidate
        /// </summary>
        /// <param name="itemToValidate">The itemToValidate</param>
        /// <returns>The <see cref="bool"/></returns>
        public override bool Validate(FenteVel.BusinessObject.Account.Signin.SigninContractPackage itemToValidate)
        {
            //ClearDictionary on Validate Method. Dont in the others
            Clear();

            // Both checks run so that all errors show at once; a missing package leaves the
            // subscription check with no match.
            ValidationContractPackage(itemToValidate.ContractPackage, nameof(itemToValidate.ContractPackage), false);
            ValidationSubscription(itemToValidate, nameof(itemToValidate.Subscription), false);


            return IsValid;
        }

        /// <summary>
        /// The ValidationContractPackage
        /// </summary>
        /// <param name="itemToValidate">The itemToValidate <see cref="Guid"/></param>
        /// <param name="propertyName">The propertyName <see cref="string"/></param>
        /// <param name="clearDictionary">The clearDictionary <see cref="bool"/></param>
        private void ValidationContractPackage(Guid itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // The package is a non-nullable Guid, so Guid.Empty is what "nothing chosen" looks
            // like.
            if (itemToValidate == Guid.Empty)
                AddError(propertyName, ContractPackageResource.ContractPackage_Required);
        }
        

        /// <summary>
        /// The ValidationSubscription
        /// </summary>
        /// <param name="itemToValidate">The itemToValidate <see cref="FenteVel.BusinessObject.Account.Signin.SigninContractPackage"/></param>
        /// <param name="propertyName">The propertyName <see cref="string"/></param>
        /// <param name="clearDictionary">The clearDictionary <see cref="bool"/></param>
        private void ValidationSubscription(FenteVel.BusinessObject.Account.Signin.SigninContractPackage itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // Finds the chosen package among the offered ones; null if it is not offered or none
            // was chosen.
            ContractPackage contractPackage = itemToValidate.ListContractPackage.Values.FirstOrDefault(obj => obj.Id == itemToValidate.ContractPackage);
            // A subscription is required only when the chosen package has at least one
            // subscription; otherwise any value passes.
            if(contractPackage?.ContractPackageSubscriptions != null && contractPackage.ContractPackageSubscriptions.Any())
            {
                if (!itemToValidate.Subscription.HasValue)
                    AddError(propertyName, ContractPackageResource.SubscriptionType_Required);
            }
        }
    }
}
