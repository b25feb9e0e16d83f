/*
 * Holds the state of a multi-step self-registration: one object per step (account creation, driver
 * license, additional information, terms of service, contract package) plus the organization,
 * site, status, captcha and confirmation data shared between them. Each step class derives from
 * BaseSigninStep and, like the outer Signin, assigns its own validator from the
 * Validation.Account.Signin namespace in its constructor. Field rules and labels are declared with
 * data-annotation attributes. Their messages and display names are looked up by key string in
 * resource classes such as RegisterResource, PersonResource and ContractResource, so a key that
 * does not match a resource property fails only when the attribute is evaluated, not at compile
 * time.
 */
using FenteVel.Entities;
using DaldeZo.Library.Notify;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using DaldeZo.Library.EnumTranslation;

namespace FenteVel.BusinessObject.Account
{
    public class Signin : BaseNotifyObject<Signin>
    {
        /// <summary>
        /// Backed by a byte with explicit values, so each member keeps its number (Ready 0, Waiting
        /// 1, NoData 2) even if members are reordered or new ones are inserted.
        /// </summary>
        public enum SigninStatusType : byte
        {
            Ready = 0,
            Waiting = 1,
            NoData = 2
        }

        /// <summary>
        /// The step properties are not created by the Signin constructor, so each stays null until
        /// a caller assigns it.
        /// </summary>
        public SigninAccountCreation SigninAccountCreationStep { get; set; }

        public SigninDriverLicense SigninDriverLicenseStep { get; set; }

        public SigninAdditionalInformation SigninAdditionalInformationStep { get; set; }

        public SigninToS SigninToSStep { get; set; }

        public SigninContractPackage SigninContractPackageStep { get; set; }

        public PreRegistration PreRegistration { get; set; }

        public Guid OrganizationId { get; set; }

        public Guid SiteId { get; set; }

        public SigninStatusType SigninStatus { get; set; }

        /// <summary>
        /// Nullable, so null means no connection type has been set; the enum's default member is
        /// never assumed.
        /// </summary>
        public PersonConnectionType? PersonConnectionType { get; set; }

        public string Url { get; set; }

        /// <summary>
        /// Keyed by organization id, so each organization appears at most once; adding a second
        /// entry with the same Guid through Add throws.
        /// </summary>
        public Dictionary<Guid, Organization> Organizations { get; set; }

        public string ConfirmUrl { get; set; }

        public string ConfirmPage { get; set; }

        public PersonRegistrationStatus RegistrationAutoStatusType { get; set; }

        public bool UserAlreadyExists { get; set; }

        public bool UserRoleIsNotAllowedToRegister { get; set; }

        public string CaptchaV2 { get; set; }

        public string CaptchaV3 { get; set; }

        public List<OrganizationActivityCenter> CurrentOrganizationActivityCenters { get; set; }
        public List<OrganizationRequiredDocumentation> CurrentOrganizationRequiredDocumentations { get; set; }

        /// <summary>
        /// Only the validator for the whole registration is set here; none of the collections or
        /// steps are created, so Organizations and the Current lists are null until assigned.
        /// </summary>
        public Signin()
        {
            ValidationService = new BusinessObject.Validation.Account.Signin.SigninValidation();
        }

        /// <summary>
        /// First step: collects the login email, the password with its confirmation, and the
        /// person's name.
        /// </summary>
        public class SigninAccountCreation : BaseSigninStep<SigninAccountCreation>
        {
            /// <summary>
            /// EmailAddress treats null as valid, so the Required attribute below is what rejects a
            /// missing email. The format message comes from PersonResource and the required message
            /// from RegisterResource.
            /// </summary>
            [EmailAddress(ErrorMessageResourceName = "Email_Format", ErrorMessageResourceType = typeof(BusinessObject.Resources.Persons.PersonResource))]
            [Required(ErrorMessageResourceName = "Email_Required", ErrorMessageResourceType = typeof(Account.Resources.RegisterResource))]
            [Display(Name = "Email_Edit", ResourceType = typeof(Account.Resources.RegisterResource))]
            public string Email { get; set; }

            /// <summary>
            /// DataType.Password is a rendering hint for editors and adds no validation rule of its
            /// own.
            /// </summary>
            [DataType(DataType.Password)]
            [Display(Name = "Password_Edit", ResourceType = typeof(Account.Resources.RegisterResource))]
            public string Password { get; set; }

            /// <summary>
            /// Compare fails when ConfirmPassword is not equal to Password as a case-sensitive
            /// string comparison: "Abc1" against "abc1" fails, and two nulls are treated as equal.
            /// </summary>
            [DataType(DataType.Password)]
            [Compare("Password", ErrorMessageResourceName = "ComparePassword_Error", ErrorMessageResourceType = typeof(Account.Resources.RegisterResource))]
            [Display(Name = "ComparePassword_Edit", ResourceType = typeof(Account.Resources.RegisterResource))]
            public string ConfirmPassword { get; set; }

            [Display(Name = "GenderType_Display", ResourceType = typeof(BusinessObject.Resources.Persons.PersonResource))]
            public PersonGenderType GenderType { get; set; }

            /// <summary>
            /// Required rejects null, empty and whitespace-only strings. StringLength allows at
            /// most 50 characters and lets null through, so a 51-character name fails only on
            /// length.
            /// </summary>
            [Display(Name = "FirstName_Display", ResourceType = typeof(BusinessObject.Resources.Persons.PersonResource))]
            [Required(ErrorMessageResourceName = "FirstName_Required", ErrorMessageResourceType = typeof(BusinessObject.Resources.Persons.PersonResource))]
            [StringLength(50, ErrorMessageResourceName = "FirstName_Length", ErrorMessageResourceType = typeof(BusinessObject.Resources.Persons.PersonResource))]
            public string FirstName { get; set; }

            [Display(Name = "LastName_Display", ResourceType = typeof(BusinessObject.Resources.Persons.PersonResource))]
            [Required(ErrorMessageResourceName = "LastName_Required", ErrorMessageResourceType = typeof(BusinessObject.Resources.Persons.PersonResource))]
            [StringLength(50, ErrorMessageResourceName = "LastName_Length", ErrorMessageResourceType = typeof(BusinessObject.Resources.Persons.PersonResource))]
            public string LastName { get; set; }

            public string DpppFileName { get; set; }
            public string DpppUrl { get; set; }

            /// <summary>
            /// Holds password rule texts as plain strings; nothing in this class fills or checks
            /// them.
            /// </summary>
            public List<string> PasswordRules { get; set; }

            public bool IsSsoLogin { get; set; }

            public SigninAccountCreation()
            {
                ValidationService = new BusinessObject.Validation.Account.Signin.SigninAccountCreationValidation();
            }
        }

        /// <summary>
        /// Second step: driver license data. Its properties carry only Display labels and no
        /// validation attributes.
        /// </summary>
        public class SigninDriverLicense : BaseSigninStep<SigninDriverLicense>
        {
            [Display(Name = "Number_Display", ResourceType = typeof(BusinessObject.Resources.Persons.PersonDriverLicenseResource))]
            public string DriverLicenseNumber { get; set; }

            /// <summary>
            /// A non-nullable DateTime, so an unset value is DateTime.MinValue rather than null.
            /// </summary>
            [Display(Name = "Date_Display", ResourceType = typeof(BusinessObject.Resources.Persons.PersonDriverLicenseResource))]
            public DateTime DriverLicenseDate { get; set; }

            [Display(Name = "Country_Display", ResourceType = typeof(BusinessObject.Resources.Persons.PersonDriverLicenseResource))]
            public string DriverLicenseCountry { get; set; }

            /// <summary>
            /// Raw file bytes of the license document, paired with the file name in
            /// DriverLicenseName.
            /// </summary>
            [Display(Name = "LicenseContent_Display", ResourceType = typeof(BusinessObject.Resources.Persons.PersonDriverLicenseResource))]
            public byte[] DriverLicenseContent { get; set; }

            public string DriverLicenseName { get; set; }

            public bool DriverLicenseIsDriverLicenseB { get; set; }

            public DriverLicenseRequiredForBooking DriverLicenseRequiredForBooking { get; set; }

            public SigninDriverLicense()
            {
                ValidationService = new BusinessObject.Validation.Account.Signin.SigninDriverLicenseValidation();
            }
        }

        /// <summary>
        /// Third step: defaults, invoice address, contact details, manager email, and the
        /// organization settings that shape this form.
        /// </summary>
        public class SigninAdditionalInformation : BaseSigninStep<SigninAdditionalInformation>
        {
            [Display(Name = "DefaultContract_Display", ResourceType = typeof(BusinessObject.Resources.Persons.PersonResource))]
            public Guid? DefaultContract { get; set; }

            [Display(Name = "DefaultParking_Display", ResourceType = typeof(BusinessObject.Resources.Persons.PersonResource))]
            public Guid? DefaultParking { get; set; }

            /// <summary>
            /// Guid is a value type, so Required only rejects null and Guid.Empty passes this
            /// attribute.
            /// </summary>
            [Display(Name = "Language_Display", ResourceType = typeof(BusinessObject.Resources.Persons.PersonResource))]
            [Required(ErrorMessageResourceName = "Language_Required", ErrorMessageResourceType = typeof(BusinessObject.Resources.Sites.LanguageResource))]
            public Guid DefaultLanguage { get; set; }

            /// <summary>
            /// The invoice fields are optional: StringLength accepts null and only caps the length,
            /// for example 255 characters for the address lines, 10 for the postal code, 100 for
            /// the city and 2 for the country.
            /// </summary>
            [Display(Name = "InvoiceAddress_Display", ResourceType = typeof(BusinessObject.Resources.Contracts.ContractResource))]
            [StringLength(255, ErrorMessageResourceName = "InvoiceAddress_Length", ErrorMessageResourceType = typeof(BusinessObject.Resources.Contracts.ContractResource))]
            public string InvoiceAddress { get; set; }

            [Display(Name = "InvoiceComplementaryAddress_Display", ResourceType = typeof(BusinessObject.Resources.Contracts.ContractResource))]
            [StringLength(255, ErrorMessageResourceName = "InvoiceComplementaryAddress_Length", ErrorMessageResourceType = typeof(BusinessObject.Resources.Contracts.ContractResource))]
            public string InvoiceComplementaryAddress { get; set; }

            [Display(Name = "InvoicePostalCode_Display", ResourceType = typeof(BusinessObject.Resources.Contracts.ContractResource))]
            [StringLength(10, ErrorMessageResourceName = "InvoicePostalCode_Length", ErrorMessageResourceType = typeof(BusinessObject.Resources.Contracts.ContractResource))]
            public string InvoicePostalCode { get; set; }

            [Display(Name = "InvoiceCity_Display", ResourceType = typeof(BusinessObject.Resources.Contracts.ContractResource))]
            [StringLength(100, ErrorMessageResourceName = "InvoiceCity_Length", ErrorMessageResourceType = typeof(BusinessObject.Resources.Contracts.ContractResource))]
            public string InvoiceCity { get; set; }

            /// <summary>
            /// At most two characters: "FR" passes and "FRA" fails.
            /// </summary>
            [Display(Name = "InvoiceCountry_Display", ResourceType = typeof(BusinessObject.Resources.Contracts.ContractResource))]
            [StringLength(2, ErrorMessageResourceName = "InvoiceCountry_Length", ErrorMessageResourceType = typeof(BusinessObject.Resources.Contracts.ContractResource))]
            public string InvoiceCountry { get; set; }

            [Display(Name = "ActivityCenter_Display", ResourceType = typeof(BusinessObject.Resources.Persons.PersonResource))]
            [StringLength(100, ErrorMessageResourceName = "ActivityCenter_Length", ErrorMessageResourceType = typeof(BusinessObject.Resources.Persons.PersonResource))]
            public string ActivityCenter { get; set; }

            /// <summary>
            /// Reuses the ActivityCenter_Display resource key as its label.
            /// </summary>
            [Display(Name = "ActivityCenter_Display", ResourceType = typeof(BusinessObject.Resources.Persons.PersonResource))]
            public List<PersonRequiredDocumentation> RequiredDocumentations { get; set; }

            [Display(Name = "EcoDrivingEnabled_Display", ResourceType = typeof(BusinessObject.Resources.Persons.PersonResource))]
            public bool EcoDrivingEnabled { get; set; }

            /// <summary>
            /// Picture bytes travel with their file name in PictureName.
            /// </summary>
            [Display(Name = "Picture_Display", ResourceType = typeof(BusinessObject.Resources.Persons.PersonResource))]
            public byte[] Picture { get; set; }
            public string PictureName { get; set; }

            [Display(Name = "PhoneNumberCountry_Display", ResourceType = typeof(BusinessObject.Resources.Persons.PersonResource))]
            [StringLength(10, ErrorMessageResourceName = "PhoneNumberCountry_Length", ErrorMessageResourceType = typeof(BusinessObject.Resources.Persons.PersonResource))]
            public string PhoneNumberCountry { get; set; }

            /// <summary>
            /// Three independent checks. Null passes both StringLength and Phone, so the number is
            /// optional; when a value is given it must be 20 characters or fewer and match the
            /// Phone attribute's format.
            /// </summary>
            [Display(Name = "PhoneNumber_Display", ResourceType = typeof(BusinessObject.Resources.Persons.PersonResource))]
            [StringLength(20, ErrorMessageResourceName = "PhoneNumber_Length", ErrorMessageResourceType = typeof(BusinessObject.Resources.Persons.PersonResource))]
            [Phone(ErrorMessageResourceName = "PhoneNumber_Required", ErrorMessageResourceType = typeof(BusinessObject.Resources.Persons.PersonResource))]
            public string PhoneNumber { get; set; }

            /// <summary>
            /// Mandatory, unlike the other contact fields. Both the format and the presence errors
            /// use the Email_Required resource key.
            /// </summary>
            [Display(Name = "Manager_Display", ResourceType = typeof(BusinessObject.Resources.Contracts.ContractResource))]
            [EmailAddress(ErrorMessageResourceName = "Email_Required", ErrorMessageResourceType = typeof(Account.Resources.RegisterResource))]
            [Required(ErrorMessageResourceName = "Email_Required", ErrorMessageResourceType = typeof(Account.Resources.RegisterResource))]
            public string ManagerEmail { get; set; }

            //List
            public Dictionary<Guid, String> ListContract { get; set; }
            /// <summary>
            /// Keyed by Guid, the same type as DefaultContract, DefaultParking and DefaultLanguage.
            /// </summary>
            public Dictionary<Guid, String> ListParking { get; set; }
            public Dictionary<Guid, String> ListLanguage { get; set; }
            /// <summary>
            /// The properties from here on describe organization settings carried alongside the
            /// entered values, not user input.
            /// </summary>
            public OrganizationProContractType OrganizationProContractType { get; set; }
            public OrganizationRegistrationPersonalContract RegistrationPersonalContract { get; set; }
            public bool RegistrationEcoDrivingEnabled { get; set; }

            public bool RegistrationActivityCenterEnabled { get; set; }

            public OrganizationActivityCenterFormat ActivityCenterFormat { get; set; }

            public string ActivityCenterDescription { get; set; }

            public Pantheon.Entities.SolutionType SolutionType { get; set; }

            public Organization Organization { get; set; }

            public SigninAdditionalInformation()
            {
                ValidationService = new BusinessObject.Validation.Account.Signin.SigninAdditionalInformationValidation();
            }
        }

        /// <summary>
        /// Fourth step: terms-of-service acceptance. Validate holds the user's choice and has no
        /// attribute, so any check on it belongs to SigninToSValidation.
        /// </summary>
        public class SigninToS : BaseSigninStep<SigninToS>
        {
            public bool Validate { get; set; }

            public string ToSFileName { get; set; }

            public string TosFile { get; set; }

            public SigninToS()
            {
                ValidationService = new BusinessObject.Validation.Account.Signin.SigninToSValidation();
            }
        }

        /// <summary>
        /// Last step: the chosen contract package, an optional subscription and the payment option.
        /// </summary>
        public class SigninContractPackage : BaseSigninStep<SigninContractPackage>
        {
            /// <summary>
            /// As with any Guid, Required rejects only null, so Guid.Empty passes this attribute.
            /// </summary>
            [Required(ErrorMessageResourceName = "ContractPackage_Required", ErrorMessageResourceType = typeof(BusinessObject.Resources.Contracts.ContractPackageResource))]
            [Display(Name = "ContractPackage", ResourceType = typeof(BusinessObject.Resources.Contracts.ContractPackageResource))]
            public Guid ContractPackage { get; set; }

            /// <summary>
            /// Nullable, so null means no subscription was chosen.
            /// </summary>
            [Display(Name = "SubscriptionType_Display", ResourceType = typeof(BusinessObject.Resources.Contracts.ContractPackageResource))]
            public Guid? Subscription { get; set; }

            [Display(Name = "PaymentOptions_Display", ResourceType = typeof(BusinessObject.Resources.Contracts.ContractPackageResource))]
            public PaymentOptions? PaymentOptions { get; set; }

            //List
            public Dictionary<Guid, ContractPackage> ListContractPackage { get; set; }

            //Options
            public bool DeductibleEnabled { get; set; }

            public SigninContractPackage()
            {
                ValidationService = new BusinessObject.Validation.Account.Signin.SigninContractPackageValidation();
            }
        }
    }
}
