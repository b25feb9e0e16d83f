/*
 * Wraps a person badge entity in an editable business object and maps it back again. The entity
 * constructor copies Id, ClearNumber and IsExternal into properties, and CreateEntity builds a new
 * entity from the same three values, so both directions must change together when a field is
 * added. Validation comes from the data annotations on Number plus the PersonBadgeValidation
 * service that each constructor assigns. A separate class carries the text, person, sort and
 * skip/take values for a badge search.
 */
using System;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using LORMEVEX.BusinessObject;
using DaldeZo.Library.Notify;
using System.ComponentModel.DataAnnotations;
using FenteVel.BusinessObject.Resources.Persons;
using FenteVel.BusinessObject.Link;
using Microsoft.Extensions.Logging;
using Pantheon.Entities;

namespace FenteVel.BusinessObject
{
    public class PersonBadge : BaseBusinessObject<PersonBadgeEntity>
    {
        public PersonBadge()
        {
            // The parameterless constructor must also assign the validation service, or objects
            // built without an entity would have none.
            ValidationService = new PersonBadgeValidation();
        }

        /// <param name="entity">A person badge entity in order to create a person badge object(C#)</param>
        public PersonBadge(PersonBadgeEntity entity) : base(entity)
        {
            ValidationService = new PersonBadgeValidation();

            Id = entity.Id;
            // The entity's ClearNumber becomes Number, and CreateEntity writes it back to
            // ClearNumber.
            Number = entity.ClearNumber;
            IsExternal = entity.IsExternal;
        }

        public Guid Id { get; set; }

        private string number;
        /// <summary>
        /// The pattern accepts exactly 8 or 16 hex digits, e.g. "0A1B2C3D" or "0A1B2C3D4E5F6071";
        /// 12 digits fail. The lazy {8}? still matches exactly eight.
        /// </summary>
        [Display(Name = "Number_Display", ResourceType = typeof(PersonBadgeResource))]
        [Required(ErrorMessageResourceName = "Number_Required", ErrorMessageResourceType = typeof(PersonBadgeResource))]
        [StringLength(16, ErrorMessageResourceName = "Number_Length", ErrorMessageResourceType = typeof(PersonBadgeResource))]
        [RegularExpression(@"^[0-9a-fA-F]{8}([0-9a-fA-F]{8}?)?$", ErrorMessageResourceName = "Number_Required", ErrorMessageResourceType = typeof(PersonBadgeResource))]
        public string Number
        {
            get
            {
                return number;
            }
            set
            {
                // Writes go through Set rather than straight to the field; IsExternal does the
                // same.
                this.Set(ref number, value);
            }
        }

        private bool isExternal;
        public bool IsExternal
        {
            get
            {
                return isExternal;
            }
            set
            {
                this.Set(ref isExternal, value);
            }
        }

        /// <summary>
        /// Create an entity person badget with the property <see cref="Id"/> <see cref="Number"/> and <see cref="IsExternal"/>
        /// </summary>
        /// <returns>A person badget entity</returns>
        public override PersonBadgeEntity CreateEntity()
        {
            // A new entity is built on each call, so edits made to it do not flow back into this
            // object.
            var entity = new PersonBadgeEntity();
            entity.Id = Id;
            entity.ClearNumber = Number;
            entity.IsExternal = IsExternal;

            return entity;
        }
    }

    public class PersonBadgeSearchParameter
    {
        public string SearchValue { get; set; }

        public Guid PersonId { get; set; }
        public System.Collections.Generic.IEnumerable<DaldeZo.Library.Sort.SortDescriptor> SortDescriptors { get; set; }
        public int Skip { get; set; }
        public int Take { get; set; }
    }
}
