/*
 * Checks the driver license step of sign-in against the DriverLicenseRequiredForBooking setting.
 * Validate runs the number, date, country and file checks in that order. All four share one
 * PersonDriverLicenseValidation that collects its own errors, and Validate then copies that
 * validator's ModelState into this one before returning IsValid. When the setting is
 * OnBookingConfirmation, the number, date and country checks are skipped, but the file check still
 * runs.
 */
using FenteVel.BusinessObject.Account.Resources;
using static FenteVel.BusinessObject.Account.Signin;
using FenteVel.Entities;
using DaldeZo.Library.Validation;
using System;
using System.Linq;

namespace FenteVel.BusinessObject.Validation.Account.Signin
{
    /// <summary>
    /// SigninDriverLicense Validation
    /// </summary>
    public class SigninDriverLicenseValidation : ValidationService<FenteVel.BusinessObject.Account.Signin.SigninDriverLicense>
    {
        /// <summary>
        /// Validate itemToValidate
        /// </summary>
        /// <param name="itemToValidate">The itemToValidate</param>
        /// <returns>The <see cref="bool"/></returns>
        public override bool Validate(FenteVel.BusinessObject.Account.Signin.SigninDriverLicense itemToValidate)
        {
            //ClearDictionary on Validate Method. Dont in the others
            Clear();

            // One sub-validator is shared by the four checks, so all of its errors can be merged
            // in a single pass.
            PersonDriverLicenseValidation personDriverLicenseValidation = new PersonDriverLicenseValidation();

            ValidateNumber(personDriverLicenseValidation, itemToValidate);
            ValidateDate(personDriverLicenseValidation, itemToValidate);
            ValidateCountry(personDriverLicenseValidation, itemToValidate);
            ValidateFile(personDriverLicenseValidation, itemToValidate);


            // Merging after all four checks keeps the property names that were passed to the
            // sub-validator, such as DriverLicenseNumber.
            personDriverLicenseValidation.ModelState.ToList().ForEach(obj => AddError(obj.Key, obj.Value));

            return IsValid;
        }

        /// <summary>
        /// The ValidateFile
        /// </summary>
        /// <param name="personDriverLicenseValidation">The personDriverLicenseValidation <see cref="PersonDriverLicenseValidation"/></param>
        /// <param name="itemToValidate">The itemToValidate <see cref="FenteVel.BusinessObject.Account.Signin.SigninDriverLicense"/></param>
        public void ValidateFile(PersonDriverLicenseValidation personDriverLicenseValidation, FenteVel.BusinessObject.Account.Signin.SigninDriverLicense itemToValidate)
        {
            // Unlike the other checks, this one is not skipped for OnBookingConfirmation. Content
            // is required only for YesWithDigitalCopy, so a null file under any other setting adds
            // no required error here.
            if (itemToValidate.DriverLicenseContent == null && itemToValidate.DriverLicenseRequiredForBooking == DriverLicenseRequiredForBooking.YesWithDigitalCopy)
                AddError(nameof(itemToValidate.DriverLicenseContent), SigninResource.DriverLicenseContent_Required);

            // The name and content go to the sub-validator even when the content is null, so its
            // file rules run under every setting.
            personDriverLicenseValidation.ValidateFile(itemToValidate.DriverLicenseName, itemToValidate.DriverLicenseContent, nameof(itemToValidate.DriverLicenseContent), false);
        }

        /// <summary>
        /// The ValidateCountry
        /// </summary>
        /// <param name="personDriverLicenseValidation">The personDriverLicenseValidation <see cref="PersonDriverLicenseValidation"/></param>
        /// <param name="itemToValidate">The itemToValidate <see cref="FenteVel.BusinessObject.Account.Signin.SigninDriverLicense"/></param>
        public void ValidateCountry(PersonDriverLicenseValidation personDriverLicenseValidation, FenteVel.BusinessObject.Account.Signin.SigninDriverLicense itemToValidate)
        {
            // These public helpers do not clear errors and do not merge the sub-validator's
            // ModelState; a caller outside Validate must copy that ModelState itself.
            if(itemToValidate.DriverLicenseRequiredForBooking != DriverLicenseRequiredForBooking.OnBookingConfirmation)
                personDriverLicenseValidation.ValidateCountry(itemToValidate.DriverLicenseCountry, nameof(itemToValidate.DriverLicenseCountry), false);
        }

        /// <summary>
        /// The ValidateDate
        /// </summary>
        /// <param name="personDriverLicenseValidation">The personDriverLicenseValidation <see cref="PersonDriverLicenseValidation"/></param>
        /// <param name="itemToValidate">The itemToValidate <see cref="FenteVel.BusinessObject.Account.Signin.SigninDriverLicense"/></param>
        public void ValidateDate(PersonDriverLicenseValidation personDriverLicenseValidation, FenteVel.BusinessObject.Account.Signin.SigninDriverLicense itemToValidate)
        {
            if (itemToValidate.DriverLicenseRequiredForBooking != DriverLicenseRequiredForBooking.OnBookingConfirmation)
            {
                // A date left at default(DateTime) counts as missing and gets Date_Required; the
                // sub-validator still checks the same value afterwards.
                if (itemToValidate.DriverLicenseDate == default(DateTime))
                    AddError(nameof(itemToValidate.DriverLicenseDate), SigninResource.Date_Required);

                personDriverLicenseValidation.ValidateDate(itemToValidate.DriverLicenseDate, nameof(itemToValidate.DriverLicenseDate), false);
            }
        }

        /// <summary>
        /// The ValidateNumber
        /// </summary>
        /// <param name="personDriverLicenseValidation">The personDriverLicenseValidation <see cref="PersonDriverLicenseValidation"/></param>
        /// <param name="itemToValidate">The itemToValidate <see cref="FenteVel.BusinessObject.Account.Signin.SigninDriverLicense"/></param>
        public void ValidateNumber(PersonDriverLicenseValidation personDriverLicenseValidation, FenteVel.BusinessObject.Account.Signin.SigninDriverLicense itemToValidate)
        {
            // Like the date and country, the number is only checked when the setting is not
            // OnBookingConfirmation.
            if (itemToValidate.DriverLicenseRequiredForBooking != DriverLicenseRequiredForBooking.OnBookingConfirmation)
                personDriverLicenseValidation.ValidateNumber(itemToValidate.DriverLicenseNumber, nameof(itemToValidate.DriverLicenseNumber), false);
        }
    }
}
