/*
 * Describes one column of a customer's pre-registration template: which column it is, its
 * position, and whether it is required. The entity constructor copies Name, Position and
 * IsRequired and then sets Customer. CreateEntity converts back, writing those values, the
 * customer id cached by the Customer setter, and the base timestamps. Both constructors attach a
 * PreRegistrationTemplateValidation.
 */
using DaldeZo.Library.Notify;
using Pantheon.BusinessObject.Validation;
using Pantheon.Entities;

namespace Pantheon.BusinessObject
{
    public class PreRegistrationTemplate : BaseBusinessObject<PreRegistrationTemplateEntity>
    {
        private ColumnName name;
        private int position;
        private bool isRequired;
        /// <summary>
        /// Mirrors Customer.Id; it is set by the Customer setter, read only in CreateEntity, and 0
        /// when no customer is assigned.
        /// </summary>
        private short customerId;
        private Customer customer;

        public PreRegistrationTemplate()
        {
            ValidationService = new PreRegistrationTemplateValidation();
        }

        public PreRegistrationTemplate(PreRegistrationTemplateEntity entity, Customer customer)
            :base(entity)
        {
            ValidationService = new PreRegistrationTemplateValidation();
            Name = entity.Name;
            Position = entity.Position;
            IsRequired = entity.IsRequired;
            // Assigned after the column values; the setter fills customerId from the customer's
            // Id, or 0 for null.
            Customer = customer;
        }

        public ColumnName Name
        {
            get { return name; }
            set { Set(ref name, value); }
        }
        public int Position
        {
            get { return position; }
            set { Set(ref position, value); }
        }
        public bool IsRequired
        {
            get { return isRequired; }
            set { Set(ref isRequired, value); }
        }
        public Customer Customer
        {
            get { return customer; }
            set
            {
                if (Set(ref customer, value))
                {
                    this.customerId = value != null ? value.Id : (short)0;
                }
            }
        }
        /// <summary>
        /// Position is copied as it is, with no range check in this class.
        /// </summary>
        public override PreRegistrationTemplateEntity CreateEntity()
        {
            PreRegistrationTemplateEntity entity = new PreRegistrationTemplateEntity
            {
                Name = Name,
                Position = Position,
                IsRequired = IsRequired,
                CustomerId = this.customerId,
            };
            entity.CreatedDate = CreatedDate;
            entity.UpdatedDate = UpdatedDate;
            return entity;
        }
    }
}
