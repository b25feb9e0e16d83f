/*
 * Validates the whole sign-in by running each step's own ValidationService on that step and
 * copying its errors here, with the step's name as a key prefix. A step is validated only when its
 * ShouldProcess flag is set. Skipped steps add nothing, so the result covers only the steps being
 * processed.
 */
using static FenteVel.BusinessObject.Account.Signin;
using DaldeZo.Library.Validation;
using System.Linq;
using FenteVel.BusinessObject.Account.Resources;

namespace FenteVel.BusinessObject.Validation.Account.Signin
{
    /// <summary>
    /// Signin Validation
    /// </summary>
    public class SigninValidation : ValidationService<FenteVel.BusinessObject.Account.Signin>
    {
        /// <summary>
        /// Validate itemToValidate
        /// </summary>
        /// <param name="itemToValidate">The itemToValidate</param>
        /// <returns>The <see cref="bool"/></returns>
        public override bool Validate(FenteVel.BusinessObject.Account.Signin itemToValidate)
        {
            //ClearDictionary on Validate Method. Dont in the others
            Clear();

            // Each step's Validate must run before its ModelState is read; otherwise the copied
            // errors would not reflect the step's current values.
            if (itemToValidate.SigninAccountCreationStep.ShouldProcess)
            {
                itemToValidate.SigninAccountCreationStep.ValidationService.Validate(itemToValidate.SigninAccountCreationStep);
                itemToValidate.SigninAccountCreationStep.ValidationService.ModelState.ToList().ForEach(obj => AddError($"SigninAccountCreation.{obj.Key}", obj.Value));
            }

            if (itemToValidate.SigninDriverLicenseStep.ShouldProcess)
            {
                itemToValidate.SigninDriverLicenseStep.ValidationService.Validate(itemToValidate.SigninDriverLicenseStep);
                itemToValidate.SigninDriverLicenseStep.ValidationService.ModelState.ToList().ForEach(obj => AddError($"SigninDriverLicense.{obj.Key}", obj.Value));
            }

            // The prefix keeps keys from different steps apart: DefaultParking from this step is
            // stored as SigninAdditionalInformation.DefaultParking.
            if (itemToValidate.SigninAdditionalInformationStep.ShouldProcess)
            {
                itemToValidate.SigninAdditionalInformationStep.ValidationService.Validate(itemToValidate.SigninAdditionalInformationStep);
                itemToValidate.SigninAdditionalInformationStep.ValidationService.ModelState.ToList().ForEach(obj => AddError($"SigninAdditionalInformation.{obj.Key}", obj.Value));
            }


            if (itemToValidate.SigninToSStep.ShouldProcess)
            {
                itemToValidate.SigninToSStep.ValidationService.Validate(itemToValidate.SigninToSStep);
                itemToValidate.SigninToSStep.ValidationService.ModelState.ToList().ForEach(obj => AddError($"SigninToS.{obj.Key}", obj.Value));
            }

            // The contract package step is validated last; this order only sets the order in which
            // errors are added.
            if (itemToValidate.SigninContractPackageStep.ShouldProcess)
            {
                itemToValidate.SigninContractPackageStep.ValidationService.Validate(itemToValidate.SigninContractPackageStep);
                itemToValidate.SigninContractPackageStep.ValidationService.ModelState.ToList().ForEach(obj => AddError($"SigninContractPackage.{obj.Key}", obj.Value));
            }


            return IsValid;
        }
    }
}
