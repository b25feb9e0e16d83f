/*
 * Checks a pre-registration entry field by field, recording each failure as an error keyed by the
 * property name, with a message taken from the resource classes. Email is always mandatory. The
 * other fields are mandatory only when the template list holds an entry with that field's column
 * name and its IsRequired set. Length limits and the badge pattern apply only to non-empty values,
 * so an empty optional field never fails. Both Validate overloads reset once and then run every
 * field check with a false clear flag, so the errors of all fields are gathered together. The
 * field methods can also be called on their own; their flag defaults to true and is handed to
 * ClearDictionary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using FenteVel.BusinessObject.Resources.Persons;
using FenteVel.BusinessObject.Resources.PreRegistration;
using FenteVel.Entities;
using DaldeZo.Library.Validation;
using Pantheon.Entities;
using FenteVel.BusinessObject.Resources.RateTypes;
using Pantheon.BusinessObject;

namespace FenteVel.BusinessObject.Validation
{
    /// <summary>
    /// Classe de validation des informations de pré-inscription
    /// </summary>
    public class PreRegistrationValidation : ValidationService<PreRegistrationEntity>
    {
        /// <summary>
        /// Réalise la validation globale de l'objet passé en paramètre
        /// </summary>
        /// <param name="itemToValidate">Objet à valider</param>
        /// <returns>Vrai si l'objet est validé</returns>
        public override bool Validate(PreRegistrationEntity itemToValidate)
        {
            // This is the single reset for the whole pass; each field check below hands false to
            // ClearDictionary, so errors recorded by earlier checks stay in place.
            Clear();

            // The template list stays empty in this overload, so none of the template-driven
            // required checks can fire. Only the email rules, the length limits and the badge
            // pattern can add errors here.
            List<PreRegistrationTemplate> preRegistrationTemplates = new();


            ValidateEmail(itemToValidate.Email, nameof(itemToValidate.Email), false);
            ValidateFirstName(itemToValidate.FirstName, preRegistrationTemplates, nameof(itemToValidate.FirstName), false);
            ValidateLastName(itemToValidate.LastName, preRegistrationTemplates, nameof(itemToValidate.LastName), false);
            ValidateBadge(itemToValidate.Badge, preRegistrationTemplates, nameof(itemToValidate.Badge), false);
            ValidateOrganization(itemToValidate.Organization, preRegistrationTemplates, nameof(itemToValidate.Organization), false);
            ValidateContract(itemToValidate.Contract, preRegistrationTemplates, nameof(itemToValidate.Contract), false);
            ValidateActivityCenter(itemToValidate.ActivityCenter, preRegistrationTemplates, nameof(itemToValidate.ActivityCenter), false);
            ValidateActivityCenterComplement(itemToValidate.ActivityCenterComplement, preRegistrationTemplates, nameof(itemToValidate.ActivityCenterComplement), false);
            ValidatePhoneNumber(itemToValidate.PhoneNumber, preRegistrationTemplates, nameof(itemToValidate.PhoneNumber), false);

            return IsValid;
        }

        /// <summary>
        /// Runs the same checks as the Validate above, but driven by the caller's templates. It
        /// returns nothing, so the caller reads IsValid afterwards to learn the result.
        /// </summary>
        public void Validate(PreRegistrationEntity itemToValidate, List<PreRegistrationTemplate> preRegistrationTemplates)
        {
            Clear();

            // A null list is treated as having no templates. This keeps the Any calls below from
            // being made on null and makes every templated field optional.
            if (preRegistrationTemplates == null)
            {
                preRegistrationTemplates = new();
            }

            ValidateEmail(itemToValidate.Email, nameof(itemToValidate.Email), false);
            ValidateFirstName(itemToValidate.FirstName, preRegistrationTemplates, nameof(itemToValidate.FirstName), false);
            ValidateLastName(itemToValidate.LastName, preRegistrationTemplates, nameof(itemToValidate.LastName), false);
            ValidateBadge(itemToValidate.Badge, preRegistrationTemplates, nameof(itemToValidate.Badge), false);
            ValidateOrganization(itemToValidate.Organization, preRegistrationTemplates, nameof(itemToValidate.Organization), false);
            ValidateContract(itemToValidate.Contract, preRegistrationTemplates, nameof(itemToValidate.Contract), false);
            ValidateActivityCenter(itemToValidate.ActivityCenter, preRegistrationTemplates, nameof(itemToValidate.ActivityCenter), false);
            ValidateActivityCenterComplement(itemToValidate.ActivityCenterComplement, preRegistrationTemplates, nameof(itemToValidate.ActivityCenterComplement), false);
            ValidatePhoneNumber(itemToValidate.PhoneNumber, preRegistrationTemplates, nameof(itemToValidate.PhoneNumber), false);
        }


        /// <summary>
        /// The checks are nested: the length test runs only once the required test has returned
        /// true, and the address test only once the length test has.
        /// </summary>
        public void ValidateEmail(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (ValidateStringRequired(itemToValidate, propertyName, PersonResource.Email_Required))
            {
                // A value over the 100 limit is reported with the Email_Format message rather than
                // a separate length message.
                if (ValidateStringLength(itemToValidate, 100, propertyName, PersonResource.Email_Format))
                {
                    // EmailAddressAttribute from System.ComponentModel.DataAnnotations checks the
                    // shape of the address. For example, a value with no @ sign fails and adds
                    // Email_Format.
                    EmailAddressAttribute email_valid = new EmailAddressAttribute();
                    if (!email_valid.IsValid(itemToValidate))
                    {
                        AddError(propertyName, PersonResource.Email_Format);
                    }
                }
            }
        }

        /// <summary>
        /// Shared pattern of the field checks below. It looks up the template with the field's
        /// column name, and if that template has IsRequired set, a null or empty value adds the
        /// Required error. A non-empty value is then held to the field's length limit, here 50,
        /// whether or not a template exists.
        /// </summary>
        public void ValidateFirstName(string itemToValidate, List<PreRegistrationTemplate> preRegistrationTemplates, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // Any and then First scan the list twice. If several templates share the column name,
            // only the first one decides whether the field is required.
            if (preRegistrationTemplates.Any(obj => obj.Name == ColumnName.FirstName))
            {
                PreRegistrationTemplate preRegistrationTemplate = preRegistrationTemplates.First(obj => obj.Name == ColumnName.FirstName);
                // Example: with IsRequired true and a value of "", FirstName_Required is added.
                // With IsRequired false, or with no matching template, the same value passes.
                if (String.IsNullOrEmpty(itemToValidate) && preRegistrationTemplate.IsRequired)
                {
                    AddError(propertyName, PreRegistrationResource.FirstName_Required);
                }
            }
            // Null or empty values skip the length check, so a blank optional field adds no error.
            if (!String.IsNullOrEmpty(itemToValidate))
            {
                ValidateStringLength(itemToValidate, 50, propertyName, PersonResource.FirstName_Length);
            }
        }

        /// <summary>
        /// Same rule as the first name, using LastName templates and a limit of 50.
        /// </summary>
        public void ValidateLastName(string itemToValidate, List<PreRegistrationTemplate> preRegistrationTemplates, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            if (preRegistrationTemplates.Any(obj => obj.Name == ColumnName.LastName))
            {
                PreRegistrationTemplate preRegistrationTemplate = preRegistrationTemplates.First(obj => obj.Name == ColumnName.LastName);
                if (String.IsNullOrEmpty(itemToValidate) && preRegistrationTemplate.IsRequired)
                {
                    AddError(propertyName, PreRegistrationResource.LastName_Required);
                }
            }

            if (!String.IsNullOrEmpty(itemToValidate))
            {
                ValidateStringLength(itemToValidate, 50, propertyName, PersonResource.LastName_Length);
            }
        }

        /// <summary>
        /// Same template rule as the name checks, but a non-empty badge is matched against the
        /// RegexEnum.Badge pattern instead of a length limit.
        /// </summary>
        public void ValidateBadge(string itemToValidate, List<PreRegistrationTemplate> preRegistrationTemplates, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (preRegistrationTemplates.Any(obj => obj.Name == ColumnName.Badge))
            {
                PreRegistrationTemplate preRegistrationTemplate = preRegistrationTemplates.First(obj => obj.Name == ColumnName.Badge);
                if (String.IsNullOrEmpty(itemToValidate) && preRegistrationTemplate.IsRequired)
                {
                    AddError(propertyName, PreRegistrationResource.Badge_Required);
                }
            }

            // Any mismatch with the pattern is reported with the Badge_Length message, whatever
            // part of the pattern failed.
            if (!String.IsNullOrEmpty(itemToValidate) && !RegexExtension.IsMatch(RegexEnum.Badge, itemToValidate, false))
            {
                AddError(propertyName, PreRegistrationResource.Badge_Length);
            };
        }

        /// <summary>
        /// Same rule, using Organization templates and a limit of 200.
        /// </summary>
        public void ValidateOrganization(string itemToValidate, List<PreRegistrationTemplate> preRegistrationTemplates, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (preRegistrationTemplates.Any(obj => obj.Name == ColumnName.Organization))
            {
                PreRegistrationTemplate preRegistrationTemplate = preRegistrationTemplates.First(obj => obj.Name == ColumnName.Organization);
                if (String.IsNullOrEmpty(itemToValidate) && preRegistrationTemplate.IsRequired)
                {
                    AddError(propertyName, PreRegistrationResource.Organization_Required);
                }
            }

            if (!String.IsNullOrEmpty(itemToValidate))
            {
                ValidateStringLength(itemToValidate, 200, propertyName, PreRegistrationResource.Organization_Length);
            }
        }

        /// <summary>
        /// Same rule, using Contract templates and a limit of 200.
        /// </summary>
        public void ValidateContract(string itemToValidate, List<PreRegistrationTemplate> preRegistrationTemplates, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (preRegistrationTemplates.Any(obj => obj.Name == ColumnName.Contract))
            {
                PreRegistrationTemplate preRegistrationTemplate = preRegistrationTemplates.First(obj => obj.Name == ColumnName.Contract);
                if (String.IsNullOrEmpty(itemToValidate) && preRegistrationTemplate.IsRequired)
                {
                    AddError(propertyName, PreRegistrationResource.Contract_Required);
                }
            }

            if (!String.IsNullOrEmpty(itemToValidate))
            {
                ValidateStringLength(itemToValidate, 200, propertyName, PreRegistrationResource.Contract_Length);
            }
        }

        /// <summary>
        /// Same rule, using ActivityCenter templates and a limit of 100.
        /// </summary>
        public void ValidateActivityCenter(string itemToValidate, List<PreRegistrationTemplate> preRegistrationTemplates, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (preRegistrationTemplates.Any(obj => obj.Name == ColumnName.ActivityCenter))
            {
                PreRegistrationTemplate preRegistrationTemplate = preRegistrationTemplates.First(obj => obj.Name == ColumnName.ActivityCenter);
                if (String.IsNullOrEmpty(itemToValidate) && preRegistrationTemplate.IsRequired)
                {
                    AddError(propertyName, PreRegistrationResource.ActivityCenter_Required);
                }
            }


            if (!String.IsNullOrEmpty(itemToValidate))
            {
                ValidateStringLength(itemToValidate, 100, propertyName, PreRegistrationResource.ActivityCenter_Length);
            }
        }

        /// <summary>
        /// Same rule, using ActivityCenterComplement templates and a limit of 100.
        /// </summary>
        public void ValidateActivityCenterComplement(string itemToValidate, List<PreRegistrationTemplate> preRegistrationTemplates, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (preRegistrationTemplates.Any(obj => obj.Name == ColumnName.ActivityCenterComplement))
            {
                PreRegistrationTemplate preRegistrationTemplate = preRegistrationTemplates.First(obj => obj.Name == ColumnName.ActivityCenterComplement);
                if (String.IsNullOrEmpty(itemToValidate) && preRegistrationTemplate.IsRequired)
                {
                    AddError(propertyName, PreRegistrationResource.ActivityCenterComplement_Required);
                }
            }

            if (!String.IsNullOrEmpty(itemToValidate))
            {
                ValidateStringLength(itemToValidate, 100, propertyName, PreRegistrationResource.ActivityCenterComplement_Length);
            }
        }

        /// <summary>
        /// Same rule, using PhoneNumber templates. Only the length is checked, against 20, not
        /// which characters are used.
        /// </summary>
        public void ValidatePhoneNumber(string itemToValidate, List<PreRegistrationTemplate> preRegistrationTemplates, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (preRegistrationTemplates.Any(obj => obj.Name == ColumnName.PhoneNumber))
            {
                PreRegistrationTemplate preRegistrationTemplate = preRegistrationTemplates.First(obj => obj.Name == ColumnName.PhoneNumber);
                if (String.IsNullOrEmpty(itemToValidate) && preRegistrationTemplate.IsRequired)
                {
                    AddError(propertyName, PreRegistrationResource.PhoneNumber_Required);
                }
            }

            if (!String.IsNullOrEmpty(itemToValidate))
            {
                ValidateStringLength(itemToValidate, 20, propertyName, PreRegistrationResource.PhoneNumber_Length);
            }
        }
    }
}
