/*
 * Checks the additional-information step of sign-in and gathers all of its errors into this
 * validator, returning IsValid at the end. Validate calls the private helpers in order, each with
 * false for its clear flag, and several checks depend on organization settings: default contract
 * only for ByManager, invoice address only when a personal contract is required, activity center
 * only for ACSubscriber. Phone fields, invoice address rules and uploaded documents are checked by
 * separate PersonValidation, ContractValidation and PersonRequiredDocumentationValidation
 * instances. Their ModelState entries are copied into this validator after all checks have run,
 * under the same keys.
 */
using static FenteVel.BusinessObject.Account.Signin;
using FenteVel.BusinessObject.Resources.Persons;
using FenteVel.Entities;
using DaldeZo.Library.Validation;
using System;
using System.Collections.Generic;
using System.Linq;
using FenteVel.BusinessObject.Account.Resources;

namespace FenteVel.BusinessObject.Validation.Account.Signin
{
    /// <summary>
    /// SigninAdditionalInformation Validation
    /// </summary>
    public class SigninAdditionalInformationValidation : ValidationService<FenteVel.BusinessObject.Account.Signin.SigninAdditionalInformation>
    {
        /// <summary>
        /// Validate itemToValidate
        /// </summary>
        /// <param name="itemToValidate">The itemToValidate</param>
        /// <returns>The <see cref="bool"/></returns>
        public override bool Validate(FenteVel.BusinessObject.Account.Signin.SigninAdditionalInformation itemToValidate)
        {
            //ClearDictionary on Validate Method. Dont in the others
            Clear();

            // These validators are created on each call, so they are not shared between calls to
            // Validate, and they hold their own errors until the merge at the end.
            PersonValidation personValidation = new PersonValidation();
            ContractValidation contractValidation = new ContractValidation();
            PersonRequiredDocumentationValidation personRequiredDocumentationValidation = new PersonRequiredDocumentationValidation();

            // The default contract is only checked when contracts are chosen by manager; the
            // allowed values are the keys of ListContract, so with keys A and B, a DefaultContract
            // of C gets Contract_Invalid.
            if(itemToValidate.OrganizationProContractType == OrganizationProContractType.ByManager)
                ValidateContract(itemToValidate.ListContract?.Keys.ToList(), itemToValidate.DefaultContract, nameof(itemToValidate.DefaultContract), false);               

            // Parking is checked under every organization setting: a null or empty DefaultParking
            // gets DefaultParking_Required, otherwise it must be a key of ListParking.
            ValidateParking(itemToValidate.ListParking?.Keys.ToList(), itemToValidate.DefaultParking, nameof(itemToValidate.DefaultParking), false);

            // Invoice fields are required for every value of RegistrationPersonalContract except
            // NotRequired.
            if (itemToValidate.RegistrationPersonalContract != OrganizationRegistrationPersonalContract.NotRequired)
            {
                // Each address helper adds this validator's own required error and also passes the
                // value to contractValidation, so one property name can gather errors from both
                // sources, the latter only once they are merged at the end.
                ValidateAddress(contractValidation, itemToValidate.InvoiceAddress, nameof(itemToValidate.InvoiceAddress), false);
                ValidateZipCode(contractValidation, itemToValidate.InvoicePostalCode, nameof(itemToValidate.InvoicePostalCode), false);
                ValidateCity(contractValidation, itemToValidate.InvoiceCity, nameof(itemToValidate.InvoiceCity), false);
                // Country has only a required check; no contractValidation rule is applied to it.
                ValidateCountry(itemToValidate.InvoiceCountry, nameof(itemToValidate.InvoiceCountry), false);
            }

            // ActivityCenter is required only when the organization's format is ACSubscriber.
            if (itemToValidate.ActivityCenterFormat == OrganizationActivityCenterFormat.ACSubscriber)
                ValidateActivityCenter(itemToValidate.ActivityCenter, nameof(itemToValidate.ActivityCenter), false);

            // Phone checks run under every setting; their errors stay in personValidation until
            // merged below.
            personValidation.ValidatePhoneNumberCountry(itemToValidate.PhoneNumberCountry, nameof(itemToValidate.PhoneNumberCountry), false);
            personValidation.ValidatePhoneNumber(itemToValidate.PhoneNumber, nameof(itemToValidate.PhoneNumber), false);

            // With no Organization, no document checks run and no document errors are added.
            if (itemToValidate.Organization != null)
            {
                // Each document the organization demands is matched to the person's upload by id.
                // The error key is DocumentationContent plus the document's position in the
                // organization list, so a missing third document is reported as
                // DocumentationContent2, with its Name in the message.
                foreach (OrganizationRequiredDocumentation orgReqDoc in itemToValidate.Organization.OrganizationRequiredDocumentations)
                {
                    // Only the first upload that matches the document id is checked; uploads that
                    // match no organization document are never examined here.
                    PersonRequiredDocumentation personRequiredDocumentation = itemToValidate.RequiredDocumentations.FirstOrDefault(personReqDoc => personReqDoc.OrganizationRequiredDocumentationId == orgReqDoc.Id);
                    // A matched upload has its name and content checked by the documentation
                    // validator; a missing one is reported directly on this validator with the
                    // required message.
                    if (personRequiredDocumentation != null)
                        personRequiredDocumentationValidation.ValidateFile(personRequiredDocumentation.DocumentationName, personRequiredDocumentation.DocumentationContent, nameof(personRequiredDocumentation.DocumentationContent) + itemToValidate.Organization.OrganizationRequiredDocumentations.IndexOf(orgReqDoc).ToString(), false);
                    else
                        AddError(nameof(personRequiredDocumentation.DocumentationContent) + itemToValidate.Organization.OrganizationRequiredDocumentations.IndexOf(orgReqDoc).ToString(), string.Format(PersonRequiredDocumentationResource.RequiredDocumentationContent_Required, orgReqDoc.Name));
                }
            }
                
            // Sub-validator errors are copied here, after every check has run and before IsValid
            // is read, keeping their original keys.
            personValidation.ModelState.ToList().ForEach(obj => AddError(obj.Key, obj.Value));
            personRequiredDocumentationValidation.ModelState.ToList().ForEach(obj => AddError(obj.Key, obj.Value));
            contractValidation.ModelState.ToList().ForEach(obj => AddError(obj.Key, obj.Value));

            return IsValid;
        }

        /// <summary>
        /// The ValidateAddress
        /// </summary>
        /// <param name="contractValidation">The contractValidation <see cref="ContractValidation"/></param>
        /// <param name="itemToValidate">The itemToValidate <see cref="string"/></param>
        /// <param name="propertyName">The propertyName <see cref="string"/></param>
        /// <param name="clearDictionary">The clearDictionary <see cref="bool"/></param>
        private void ValidateAddress(ContractValidation contractValidation, string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            // Validate calls this with false, in line with clearing only once at the start of
            // Validate.
            ClearDictionary(clearDictionary);

            // An empty address gets Address_Required here, while the invoice address rules come
            // from ContractValidation.
            ValidateStringRequired(itemToValidate, propertyName, SigninResource.Address_Required);
            contractValidation.ValidateInvoiceAddress(itemToValidate, propertyName, false);
        }

        /// <summary>
        /// The ValidateZipCode
        /// </summary>
        /// <param name="contractValidation">The contractValidation <see cref="ContractValidation"/></param>
        /// <param name="itemToValidate">The itemToValidate <see cref="string"/></param>
        /// <param name="propertyName">The propertyName <see cref="string"/></param>
        /// <param name="clearDictionary">The clearDictionary <see cref="bool"/></param>
        private void ValidateZipCode(ContractValidation contractValidation, string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // Same two-part pattern as the address: ZipCode_Required here, postal code rules from
            // ContractValidation.
            ValidateStringRequired(itemToValidate, propertyName, SigninResource.ZipCode_Required);
            contractValidation.ValidateInvoicePostalCode(itemToValidate, propertyName, false);
        }

        /// <summary>
        /// The ValidateCity
        /// </summary>
        /// <param name="contractValidation">The contractValidation <see cref="ContractValidation"/></param>
        /// <param name="itemToValidate">The itemToValidate <see cref="string"/></param>
        /// <param name="propertyName">The propertyName <see cref="string"/></param>
        /// <param name="clearDictionary">The clearDictionary <see cref="bool"/></param>
        private void ValidateCity(ContractValidation contractValidation, string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // City follows the same two-part check, with City_Required.
            ValidateStringRequired(itemToValidate, propertyName, SigninResource.City_Required);
            contractValidation.ValidateInvoiceCity(itemToValidate, propertyName, false);
        }
                
        /// <summary>
        /// The ValidateCountry
        /// </summary>
        /// <param name="itemToValidate">The itemToValidate <see cref="string"/></param>
        /// <param name="propertyName">The propertyName <see cref="string"/></param>
        /// <param name="clearDictionary">The clearDictionary <see cref="bool"/></param>
        private void ValidateCountry(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateStringRequired(itemToValidate, propertyName, SigninResource.Country_Required);
        }

        /// <summary>
        /// The ValidateActivityCenter
        /// </summary>
        /// <param name="itemToValidate">The itemToValidate <see cref="string"/></param>
        /// <param name="propertyName">The propertyName <see cref="string"/></param>
        /// <param name="clearDictionary">The clearDictionary <see cref="bool"/></param>
        private void ValidateActivityCenter(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateStringRequired(itemToValidate, propertyName, SigninResource.ActivityCenter_Required);
        }

        /// <summary>
        /// The ValidateContract
        /// </summary>
        /// <param name="availableItems">The availableItems <see cref="List{Guid}"/></param>
        /// <param name="itemToValidate">The itemToValidate <see cref="Nullable{Guid}"/></param>
        /// <param name="propertyName">The propertyName <see cref="string"/></param>
        /// <param name="clearDictionary">The clearDictionary <see cref="bool"/></param>
        private void ValidateContract(List<Guid> availableItems, Guid? itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // A null Guid and Guid.Empty both count as no selection: DefaultContract_Required is
            // added and the membership check is skipped, so each call adds at most one error.
            if (itemToValidate == null || itemToValidate == Guid.Empty)
            {
                AddError(propertyName, SigninResource.DefaultContract_Required);
                return;
            }

            // A selected contract must be one of the offered keys, or Contract_Invalid is added.
            if (!availableItems.Contains(itemToValidate.Value))
                AddError(propertyName, SigninResource.Contract_Invalid);
        }

        /// <summary>
        /// The ValidateParking
        /// </summary>
        /// <param name="availableItems">The availableItems <see cref="List{Guid}"/></param>
        /// <param name="itemToValidate">The itemToValidate <see cref="Nullable{Guid}"/></param>
        /// <param name="propertyName">The propertyName <see cref="string"/></param>
        /// <param name="clearDictionary">The clearDictionary <see cref="bool"/></param>
        private void ValidateParking(List<Guid> availableItems, Guid? itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // Same rule as for the contract: null or empty gives only DefaultParking_Required,
            // otherwise the value must be in the offered list or Parking_Invalid is added.
            if (itemToValidate == null || itemToValidate == Guid.Empty)
            {
                AddError(propertyName, SigninResource.DefaultParking_Required);
                return;
            }

            if (!availableItems.Contains(itemToValidate.Value))
                AddError(propertyName, SigninResource.Parking_Invalid);
        }
    }
}
