/*
 * Validates a person profile: identity and contact fields, language, a default parking for most
 * users, and, for drivers, their two areas, organization consistency and usual trip duration and
 * distance. Both Validate overloads go through ValidationWorkflow, the parameterless one with no
 * connection type, which changes only whether an external person's default parking is required.
 * ValidationWorkflow clears errors once and runs each check with clearDictionary false. The
 * organization, activity-center and organization-with-areas checks are public and are not called
 * by the workflow.
 */
using FenteVel.BusinessObject.Resources.Persons;
using FenteVel.BusinessObject.Resources.Sites;
using FenteVel.Entities;
using DaldeZo.Library.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net.Mail;

namespace FenteVel.BusinessObject.Validation
{
    public class PersonValidation : ValidationService<PersonEntity>
    {
        public override bool Validate(PersonEntity itemToValidate)
        {
            return ValidationWorkflow(itemToValidate, null);
        }


        public bool Validate(PersonEntity itemToValidate, PersonConnectionType personConnectionType)
        {
            return ValidationWorkflow(itemToValidate, personConnectionType);
        }

        public bool ValidationWorkflow(PersonEntity itemToValidate, PersonConnectionType? personConnectionType)
        {
            // These are the connection types for which an external person is still held to the
            // default parking rule.
            List<PersonConnectionType> personConnectionTypeWeb = new List<PersonConnectionType>() { PersonConnectionType.SignUp, PersonConnectionType.UsernamePassword, PersonConnectionType.SignInWithExternalProvider };
            Clear();

            ValidateEmail(itemToValidate.Email, "Email", false);
            ValidateFirstName(itemToValidate.FirstName, "FirstName", false);
            ValidateLastName(itemToValidate.LastName, "LastName", false);
            ValidatePhoneNumberCountry(itemToValidate.PhoneNumberCountry, "PhoneNumberCountry", false);
            ValidatePhoneNumber(itemToValidate.PhoneNumber, "PhoneNumber", false);
            ValidateLanguage(itemToValidate.LanguageId, "Language", false);

            // Machine and Driver roles never need a default parking. For other roles, a
            // non-external person always needs one, and an external person only when a connection
            // type from the list above is given, so an external person validated through
            // Validate(entity) skips the check. The id comes from DefaultParkingId, or else from
            // the loaded DefaultParking.
            if (itemToValidate.PrincipalRole != PersonRoleType.Machine && itemToValidate.PrincipalRole != PersonRoleType.Driver)
                if (!itemToValidate.IsExternal || (personConnectionType.HasValue && itemToValidate.IsExternal && personConnectionTypeWeb.Contains(personConnectionType.Value)))
                    ValidateParking(itemToValidate.DefaultParkingId ?? itemToValidate.DefaultParking?.Id, "DefaultParking", false);

            if(itemToValidate.IsDriver)
            {
                
                ValidateFirstArea(itemToValidate.FirstArea, "FirstArea", false);
                ValidateSecondArea(itemToValidate.SecondArea, "SecondArea", false);
                ValidateSites(itemToValidate.FirstAreaId, itemToValidate.SecondAreaId, "FirstAreaId", false);
                // The organization match is checked only when both areas carry an OrganizationId;
                // if either is missing, the check is skipped without error.
                if (itemToValidate.FirstArea?.OrganizationId != null && itemToValidate.SecondArea?.OrganizationId != null)
                    ValidateSitesOrganization(itemToValidate.FirstArea, itemToValidate.SecondArea, "FirstAreaId", false);

                ValidateTripDuration(itemToValidate.TripDuration, "TripDuration", false);
                ValidateTripDistance(itemToValidate.TripDistance, "TripDistance", false); 
            }
            


            return IsValid;
        }

        public void ValidateOrganization(PersonRoleType personRole, List<Guid> listOrganization, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // Only the Driver role needs at least one organization, and a null list counts as
            // empty; other roles pass whatever the list holds.
            if(personRole== PersonRoleType.Driver)
            {
                if (listOrganization== null || !listOrganization.Any())
                    AddError(string.Empty, PersonResource.Organization_Required);
            }

        }




        public void ValidateEmail(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // The three checks short-circuit: length is checked only when the email is present,
            // and the EmailAddressAttribute format test runs only when the length check returns
            // true. A too-long email is reported with the Email_Format message, not a length
            // message.
            if (ValidateStringRequired(itemToValidate, propertyName, PersonResource.Email_Required) && ValidateStringLength(itemToValidate, 100, propertyName, PersonResource.Email_Format) &&  new EmailAddressAttribute().IsValid(itemToValidate) == false)
              AddError(propertyName, PersonResource.Email_Format);

        }



        public void ValidateFirstName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (ValidateStringRequired(itemToValidate, propertyName, PersonResource.FirstName_Required))
                ValidateStringLength(itemToValidate, 50, propertyName, PersonResource.FirstName_Length);
        }

        public void ValidateLastName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (ValidateStringRequired(itemToValidate, propertyName, PersonResource.LastName_Required))
                ValidateStringLength(itemToValidate, 50, propertyName, PersonResource.LastName_Length);
        }

        public void ValidatePhoneNumberCountry(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateStringLength(itemToValidate, 10, propertyName, PersonResource.PhoneNumberCountry_Length);
        }

        public void ValidatePhoneNumber(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateStringLength(itemToValidate, 20, propertyName, PersonResource.PhoneNumber_Length);
        }

        public void ValidateOrganizationWithAreas(Guid? firstAreaOrganizationId, Guid? secondAreaOrganizationId, Guid defaultContractOrganizationId, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // Both area organizations must equal the contract's organization, and a null area
            // organization id never equals the Guid, so it also fails. Example: a matching first
            // area with a null second area adds the error.
            if (firstAreaOrganizationId != defaultContractOrganizationId || secondAreaOrganizationId != defaultContractOrganizationId)
                AddError(propertyName, PersonResource.OrganizationAndAreasDifferent_Error);
        }


        public void ValidateActivityCenter(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            ValidateStringRequired(itemToValidate, propertyName, PersonResource.ActivityCenter_Required);
        }



        private void ValidateLanguage(Guid itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // Guid.Empty is treated as no language chosen.
            if (itemToValidate == default(Guid))
                AddError(propertyName, LanguageResource.Language_Required);
        }

        private void ValidateFirstArea(ParkingEntity itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // A loaded area with an empty Id fails just like a null one.
            if (itemToValidate == null || itemToValidate.Id == default(Guid))
                AddError(propertyName, PersonResource.FirstArea_Required);
        }

        private void ValidateSecondArea(ParkingEntity itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (itemToValidate == null || itemToValidate.Id == default(Guid))
                AddError(propertyName, PersonResource.SecondArea_Required);
        }

        private void ValidateSites(Guid? firstItemToValidate, Guid? secondItemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // Lifted equality treats two null ids as equal, so a driver with neither area id set
            // also gets Areas_NotDifferent, on top of any required-area errors.
            if (firstItemToValidate == secondItemToValidate)
                AddError(propertyName, PersonResource.Areas_NotDifferent);
        }

        private void ValidateSitesOrganization(ParkingEntity firstItemToValidate, ParkingEntity secondItemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (firstItemToValidate.OrganizationId != secondItemToValidate.OrganizationId)
                AddError(propertyName, PersonResource.Areas_NotSameOrganization);
        }

        private void ValidateTripDuration(int itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // The range is inclusive from 1 to 1440, so 0 or 1441 fail.
            if (itemToValidate < 1 || itemToValidate > 1440)
                AddError(propertyName, PersonResource.TripDuration_RangeError);
        }

        private void ValidateTripDistance(int itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // The range is inclusive from 1 to 5000, so 0 or 5001 fail.
            if (itemToValidate < 1 || itemToValidate > 5000)
                AddError(propertyName, PersonResource.TripDistance_RangeError);
        }

        private void ValidateParking(Guid? itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // Both a null id and Guid.Empty fail.
            if (itemToValidate == null || itemToValidate == default(Guid))
                AddError(propertyName, PersonResource.DefaultParking_Required);
        }
    }
}
