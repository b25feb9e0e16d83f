/*
 * Holds a pre-registration record as an editable object on BaseBusinessObject and converts it to
 * and from PreRegistrationEntity. Values come in through the entity constructor, or through the
 * customer constructor, which copies another instance filtered by that customer's
 * PreRegistrationTemplates. CreateEntity writes them back into a new entity. Display attributes
 * take field labels from PreRegistrationResource, and the parameterless and entity constructors
 * attach PreRegistrationValidation.
 */
using FenteVel.BusinessObject.Resources.PreRegistration;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using Pantheon.BusinessObject;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace FenteVel.BusinessObject
{
    public class PreRegistration : BaseBusinessObject<PreRegistrationEntity>
    {
        /// <summary>
        /// Attaches PreRegistrationValidation so that validation of a fresh object uses the
        /// pre-registration rules.
        /// </summary>
        public PreRegistration()
        {
            ValidationService = new PreRegistrationValidation();
        }

        /// <summary>
        /// Passes the entity to the base class, then copies its columns into the properties;
        /// GenderType is not read from the entity and stays null.
        /// </summary>
        public PreRegistration(PreRegistrationEntity entity) : base(entity)
        {
            ValidationService = new PreRegistrationValidation();

            Id = entity.Id;
            FirstName = entity.FirstName;
            LastName = entity.LastName;
            Email = entity.Email;
            ActivityCenter = entity.ActivityCenter;
            ManagerMail = entity.ManagerMail;
            PantheonCustomerId = entity.PantheonCustomerId;
            Badge = entity.Badge;
            Organization = entity.Organization;
            Contract = entity.Contract;
            PersonId = entity.PersonId;
            ActivityCenterComplement = entity.ActivityCenterComplement;
            PhoneNumber = entity.PhoneNumber;
        }

        /// <summary>
        /// Copies the identity and contact fields (Id, ManagerMail, Email, PersonId,
        /// PantheonCustomerId) unconditionally. Each other field is copied only when some
        /// template's Name equals its ColumnName; otherwise it is set to null. For example, if the
        /// templates name only FirstName and Badge, the copy keeps Id, Email, FirstName and Badge,
        /// and LastName, Organization, Contract, ActivityCenter, ActivityCenterComplement and
        /// PhoneNumber come out null. Neither argument nor the template collection may be null,
        /// because Any throws on a null source.
        /// </summary>
        public PreRegistration(Customer customer, PreRegistration preRegistration)
        {
            Id = preRegistration.Id;
            ManagerMail = preRegistration.ManagerMail;
            Email = preRegistration.Email;
            PersonId = preRegistration.PersonId;
            PantheonCustomerId = preRegistration.PantheonCustomerId;
            // Any stops at the first matching template, so duplicate template names have the same
            // effect as one. The collection is scanned again for each field.
            FirstName = customer.PreRegistrationTemplates.Any(obj => obj.Name == Pantheon.Entities.ColumnName.FirstName) ? preRegistration.FirstName : null;
            LastName = customer.PreRegistrationTemplates.Any(obj => obj.Name == Pantheon.Entities.ColumnName.LastName) ? preRegistration.LastName : null;
            ActivityCenter = customer.PreRegistrationTemplates.Any(obj => obj.Name == Pantheon.Entities.ColumnName.ActivityCenter) ? preRegistration.ActivityCenter : null;
            Badge = customer.PreRegistrationTemplates.Any(obj => obj.Name == Pantheon.Entities.ColumnName.Badge) ? preRegistration.Badge : null;
            Organization = customer.PreRegistrationTemplates.Any(obj => obj.Name == Pantheon.Entities.ColumnName.Organization) ? preRegistration.Organization : null;
            Contract = customer.PreRegistrationTemplates.Any(obj => obj.Name == Pantheon.Entities.ColumnName.Contract) ? preRegistration.Contract : null;
            ActivityCenter = customer.PreRegistrationTemplates.Any(obj => obj.Name == Pantheon.Entities.ColumnName.ActivityCenter) ? preRegistration.ActivityCenter : null;
            ActivityCenterComplement = customer.PreRegistrationTemplates.Any(obj => obj.Name == Pantheon.Entities.ColumnName.ActivityCenterComplement) ? preRegistration.ActivityCenterComplement : null;
            PhoneNumber = customer.PreRegistrationTemplates.Any(obj => obj.Name == Pantheon.Entities.ColumnName.PhoneNumber) ? preRegistration.PhoneNumber : null;
        }

        public Guid Id { get; set; }

        [Display(Name = nameof(PreRegistrationResource.GenderType_Display), ResourceType = typeof(PreRegistrationResource))]
        public PersonGenderType? GenderType { get; set; }

        [Display(Name = nameof(PreRegistrationResource.FirstName_Display), ResourceType = typeof(PreRegistrationResource))]
        public string FirstName { get; set; }

        [Display(Name = nameof(PreRegistrationResource.LastName_Display), ResourceType = typeof(PreRegistrationResource))]
        public string LastName { get; set; }

        /// <summary>
        /// EmailAddressAttribute treats a null value as valid, so this check only rejects a badly
        /// formed address, never a missing one.
        /// </summary>
        [Display(Name = nameof(PreRegistrationResource.Email_Display), ResourceType = typeof(PreRegistrationResource))]
        [EmailAddress(ErrorMessageResourceType = typeof(Resources.Persons.PersonResource), ErrorMessageResourceName = nameof(Resources.Persons.PersonResource.Email_Format))]
        public string Email { get; set; }

        [Display(Name = nameof(PreRegistrationResource.ActivityCenter_Display), ResourceType = typeof(PreRegistrationResource))]
        public string ActivityCenter { get; set; }

        /// <summary>
        /// Has no Display attribute, unlike most of the fields around it.
        /// </summary>
        public string ManagerMail { get; set; }

        public short PantheonCustomerId { get; set; }

        [Display(Name = nameof(PreRegistrationResource.Badge_Display), ResourceType = typeof(PreRegistrationResource))]
        public string Badge { get; set; }

        [Display(Name = nameof(PreRegistrationResource.Organization_Display), ResourceType = typeof(PreRegistrationResource))]
        public string Organization { get; set; }

        [Display(Name = nameof(PreRegistrationResource.Contract_Display), ResourceType = typeof(PreRegistrationResource))]
        public string Contract { get; set; }
        [Display(Name = nameof(PreRegistrationResource.PersonId_Display), ResourceType = typeof(PreRegistrationResource))]
        public Guid? PersonId { get; set; }

        [Display(Name = nameof(PreRegistrationResource.ActivityCenterComplement_Display), ResourceType = typeof(PreRegistrationResource))]
        public string ActivityCenterComplement { get; set; }

        [Display(Name = nameof(PreRegistrationResource.PhoneNumber_Display), ResourceType = typeof(PreRegistrationResource))]
        public string PhoneNumber { get; set; }
        /// <summary>
        /// Builds a new entity from the current property values. GenderType is not written, so it
        /// does not survive a round trip through the entity.
        /// </summary>
        public override PreRegistrationEntity CreateEntity()
        {
            return new PreRegistrationEntity
            {
                Id = Id,
                FirstName = FirstName,
                LastName = LastName,
                Email = Email,
                ActivityCenter = ActivityCenter,
                ManagerMail = ManagerMail,
                PantheonCustomerId = PantheonCustomerId,
                Badge = Badge,
                Organization = Organization,
                Contract = Contract,
                PersonId = PersonId,
                ActivityCenterComplement = ActivityCenterComplement,
                PhoneNumber = PhoneNumber,
            };
        }
    }
}
