/*
 * Person business object built from a PersonEntity: the entity constructor copies the stored
 * fields and derives FullName, while the parameterless constructor leaves everything at its
 * defaults. Name, email, company, activity center, ticket-email and external flags keep private
 * backing fields and assign through NotifyObjectExpression.Set; the other properties are plain
 * auto-properties. Data annotations tie each editable field to PersonResource for labels and
 * validation messages, and two read-only properties are computed on every read from other members.
 * The default parking, contract and organisation names, the licence list, IsAssistant and
 * LastConnectionDate are not filled from the entity here and keep their defaults until a caller
 * sets them.
 */
using DaldeZo.Library.Notify;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Wheeler.Entities;
using FenteVel.Entities;
using Pantheon.Entities;
using FenteVel.BusinessObject.Resources.Persons;
using DaldeZo.Library.EnumTranslation;

namespace FenteVel.BusinessObject
{
    public class PersonBase : BaseBusinessObject<PersonEntity>
    {
        /// <summary>
        /// Backing fields passed by reference to NotifyObjectExpression.Set by the matching
        /// property setters; writing a field directly skips that call.
        /// </summary>
        private string firstName;
        private string lastName;
        private string activityCenter;
        private string email;
        private string company;
        private bool enableTicketEmails;
        private bool isExternal;

        public PersonBase() { }

        /// <summary>
        /// The base constructor receives the entity first; then each copied value goes through its
        /// property setter, so the properties with backing fields run NotifyObjectExpression.Set
        /// during construction.
        /// </summary>
        public PersonBase(PersonEntity entity)
            : base(entity)
        {
            Id = entity.Id;
            FirstName = entity.FirstName;
            LastName = entity.LastName;
            // Last name comes first: LastName "Doe" and FirstName "Ann" give "Doe Ann". A null
            // part concatenates as empty, so a missing first name leaves "Doe " with a trailing
            // space. FullName is not recomputed when either name changes later.
            FullName = entity.LastName + " " + entity.FirstName;
            PrincipalRole = entity.PrincipalRole;
            SolutionType = entity.SolutionType;
            Email = entity.Email;
            Company = entity.Company;
            ActivityCenter = entity.ActivityCenter;
            RegistrationStatus = entity.RegistrationStatus;
            EnableTicketEmails = entity.EnableTicketEmails;
            IsExternal = entity.IsExternal;
        }

        public Guid Id { get; set; }

        /// <summary>
        /// Required and at most 50 characters; failures report the localized messages named in
        /// PersonResource.
        /// </summary>
        [Display(Name = nameof(PersonResource.FirstName_Display), ResourceType = typeof(PersonResource))]
        [Required(ErrorMessageResourceName = nameof(PersonResource.FirstName_Required), ErrorMessageResourceType = typeof(PersonResource))]
        [StringLength(50, ErrorMessageResourceName = nameof(PersonResource.FirstName_Length), ErrorMessageResourceType = typeof(PersonResource))]
        public string FirstName
        {
            get => firstName;
            set => NotifyObjectExpression.Set(this, ref firstName, value, nameof(FirstName));
        }

        [Display(Name = nameof(PersonResource.LastName_Display), ResourceType = typeof(PersonResource))]
        [Required(ErrorMessageResourceName = nameof(PersonResource.LastName_Required), ErrorMessageResourceType = typeof(PersonResource))]
        [StringLength(50, ErrorMessageResourceName = nameof(PersonResource.LastName_Length), ErrorMessageResourceType = typeof(PersonResource))]
        public string LastName
        {
            get => lastName;
            set => NotifyObjectExpression.Set(this, ref lastName, value, nameof(LastName));
        }

        [Display(Name = nameof(PersonResource.PrincipalRole_Display), ResourceType = typeof(PersonResource))]
        public PersonRoleType PrincipalRole { get; set; }

        [Display(Name = nameof(PersonResource.SolutionType_Display), ResourceType = typeof(PersonResource))]
        public SolutionType SolutionType { get; set; }

        /// <summary>
        /// Shares the PrincipalRole display label, but nothing here derives its text from
        /// PrincipalRole, so it stays null until assigned.
        /// </summary>
        [Display(Name = nameof(PersonResource.PrincipalRole_Display), ResourceType = typeof(PersonResource))]
        public string PrincipalRoleDisplay { get; set; }

        public string FullName { get; set; }

        /// <summary>
        /// Required, must match an email address format and may hold at most 100 characters.
        /// </summary>
        [EmailAddress(ErrorMessageResourceName = nameof(PersonResource.Email_Format), ErrorMessageResourceType = typeof(PersonResource))]
        [Required(ErrorMessageResourceName = nameof(PersonResource.Email_Required), ErrorMessageResourceType = typeof(PersonResource))]
        [StringLength(100, ErrorMessageResourceName = nameof(PersonResource.Email_Format), ErrorMessageResourceType = typeof(PersonResource))]
        [Display(Name = nameof(PersonResource.Email_Edit), ResourceType = typeof(PersonResource))]
        public string Email
        {
            get => email;
            set => NotifyObjectExpression.Set(this, ref email, value, nameof(Email));
        }

        /// <summary>
        /// Optional, but limited to 100 characters when given.
        /// </summary>
        [Display(Name = nameof(PersonResource.Company_Display), ResourceType = typeof(PersonResource))]
        [StringLength(100, ErrorMessageResourceName = nameof(PersonResource.Company_Length), ErrorMessageResourceType = typeof(PersonResource))]
        public string Company
        {
            get => company;
            set => NotifyObjectExpression.Set(this, ref company, value, nameof(Company));
        }

        [Display(Name = nameof(PersonResource.ActivityCenter_Display), ResourceType = typeof(PersonResource))]
        [StringLength(100, ErrorMessageResourceName = nameof(PersonResource.ActivityCenter_Length), ErrorMessageResourceType = typeof(PersonResource))]
        public string ActivityCenter
        {
            get => activityCenter;
            set => NotifyObjectExpression.Set(this, ref activityCenter, value, nameof(ActivityCenter));
        }

        [Display(Name = nameof(PersonResource.EnableTicketEmails_Display), ResourceType = typeof(PersonResource))]
        public bool EnableTicketEmails
        {
            get => enableTicketEmails;
            set => NotifyObjectExpression.Set(this, ref enableTicketEmails, value, nameof(EnableTicketEmails));
        }

        public string DefaultParkingName { get; set; }

        public Guid? DefaultParkingIdForAssistant { get; set; }

        public string DefaultContractName { get; set; }

        public string DefaultContractPackageName { get; set; }

        public string OrganisationName { get; set; }

        public PersonRegistrationStatus RegistrationStatus { get; set; }

        /// <summary>
        /// Recomputed on every read by looking up the display name of the current status in
        /// PersonResource.
        /// </summary>
        public string RegistrationStatusDisplay => RegistrationStatus.GetDisplayName(typeof(PersonResource));

        public List<VehicleModelType> ListPersonDriverLicenseType { get; set; }

        /// <summary>
        /// False when the list is null or empty and true once it holds one entry; the null check
        /// keeps Any from being called on a null source.
        /// </summary>
        public bool HasPersonDriverLicense => ListPersonDriverLicenseType != null && ListPersonDriverLicenseType.Any();

        public bool IsExternal
        {
            get => isExternal;
            set => NotifyObjectExpression.Set(this, ref isExternal, value, nameof(IsExternal));
        }

        public bool IsAssistant { get; set; }

        public DateTime? LastConnectionDate { get; set; }
    }
}
