/*
 * Driver licence of a person, with an optional scanned file, that maps to and from
 * PersonDriverLicenseEntity. The entity constructor copies the stored values and, when a file
 * extension is stored, encodes it into Name as the lower-case id, a dot and the extension;
 * CreateEntity reverses this by parsing the text after the last dot back into the extension enum.
 * IsDriverLicenseB is a view over Type and Category rather than a stored value. Editable
 * properties assign through NotifyObjectExpression.Set, and a MaxFileSize attribute caps the file
 * content.
 */
using FenteVel.BusinessObject.Resources.Persons;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using DaldeZo.Library.Enum.FileSuffixes;
using DaldeZo.Library.Notify;
using DaldeZo.Library.Validation;
using System;
using System.ComponentModel.DataAnnotations;
using Wheeler.Entities;
using System.Linq;

namespace FenteVel.BusinessObject
{
    public class PersonDriverLicense : BaseBusinessObject<PersonDriverLicenseEntity>
    {
        /// <summary>
        /// 5 * 1024 * 1024 = 5,242,880 bytes, the limit given to the MaxFileSize attribute on
        /// LicenseContent.
        /// </summary>
        public const int LicenseContentMaxFileSize = 5 * 1024 * 1024; //5mb
        private VehicleModelType type;
        private PersonDriverLicenseCategory category;
        private string number;
        private string country;
        private DateTime date;
        private byte[] licenseContent;

        /// <summary>
        /// Sets PersonDriverLicenseValidation as the validation service for a new licence.
        /// </summary>
        public PersonDriverLicense()
        {
            ValidationService = new PersonDriverLicenseValidation();
        }

        public PersonDriverLicense(PersonDriverLicenseEntity entity) : base(entity)
        {
            Id = entity.Id;
            Type = entity.Type;
            Country = entity.Country;
            LicenseContent = entity.LicenseContent;
            Date = entity.Date;
            Number = entity.Number;
            Category = entity.Category;

            if (entity.LicenseContentExtension.HasValue)
            {
                // ToLowerInvariant lower-cases both the id and the enum member name; without a
                // stored extension Name stays null and CreateEntity leaves the extension unset.
                Name = $"{entity.Id}.{entity.LicenseContentExtension.Value}".ToLowerInvariant();
            }
        }

        public Guid Id { get; set; }

        public string Name { get; set; }

        [Display(Name = nameof(PersonDriverLicenseResource.Type_Display), ResourceType = typeof(PersonDriverLicenseResource))]
        public VehicleModelType Type { get => type; set => NotifyObjectExpression.Set(this, ref type, value, nameof(Type)); }

        public PersonDriverLicenseCategory Category { get => category; set => NotifyObjectExpression.Set(this, ref category, value, nameof(Category)); }

        /// <summary>
        /// True only for a car licence whose category is B. The setter reads Type, so Type must be
        /// assigned first: for a car, true gives B and false gives Other; for any other type the
        /// category becomes None whatever the value.
        /// </summary>
        public bool IsDriverLicenseB
        {
            get => Type == VehicleModelType.Car && category == PersonDriverLicenseCategory.B;
            set => Category = Type == VehicleModelType.Car && value ? PersonDriverLicenseCategory.B : (Type == VehicleModelType.Car ? PersonDriverLicenseCategory.Other : PersonDriverLicenseCategory.None);
        }

        [Display(Name = nameof(PersonDriverLicenseResource.Number_Display), ResourceType = typeof(PersonDriverLicenseResource))]
        public string Number { get => number; set => NotifyObjectExpression.Set(this, ref number, value, nameof(Number)); }


        [Display(Name = nameof(PersonDriverLicenseResource.Country_Display), ResourceType = typeof(PersonDriverLicenseResource))]
        public string Country { get => country; set => NotifyObjectExpression.Set(this, ref country, value, nameof(Country)); }

        [Display(Name = nameof(PersonDriverLicenseResource.Date_Display), ResourceType = typeof(PersonDriverLicenseResource))]
        public DateTime Date { get => date; set => NotifyObjectExpression.Set(this, ref date, value, nameof(Date)); }

        [Display(Name = nameof(PersonDriverLicenseResource.LicenseContent_Display), ResourceType = typeof(PersonDriverLicenseResource))]
        [MaxFileSizeAttribute(LicenseContentMaxFileSize)]
        public byte[] LicenseContent { get => licenseContent; set => NotifyObjectExpression.Set(this, ref licenseContent, value, nameof(LicenseContent)); }

        public override PersonDriverLicenseEntity CreateEntity()
        {
            PersonDriverLicenseEntity entityListPersonDriverLicense = new PersonDriverLicenseEntity
            {
                Id = Id,
                Country = Country,
                Date = Date,
                LicenseContent = LicenseContent,
                Number = Number,
                Type = Type,
                Category = Category
            };

            // Parsing ignores case, matching the lower-casing done when Name was built. If the
            // last segment matches no member, TryParse leaves the enum's default value and that
            // value is still assigned.
            if (!string.IsNullOrEmpty(Name))
            {
                Enum.TryParse(Name.Split(new char[] { '.' }).Last(), true, out DocumentationSuffixes extension);
                entityListPersonDriverLicense.LicenseContentExtension = extension;
            }

            return entityListPersonDriverLicense;
        }
    }
}
