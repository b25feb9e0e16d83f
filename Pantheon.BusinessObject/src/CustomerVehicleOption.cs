/*
 * Links a customer to one vehicle option type and converts that link to
 * CustomerVehicleOptionEntity. The entity constructor copies the option type and then assigns
 * Customer, whose setter records the customer's Id in customerId. CreateEntity writes that id
 * along with the option type and the base timestamps. Neither constructor assigns a validation
 * service.
 */
using System.ComponentModel.DataAnnotations;
using DaldeZo.Library.Notify;
using Pantheon.Entities;
using Wheeler.BusinessObject.Resources;
using Wheeler.Entities;

namespace Pantheon.BusinessObject
{
    public class CustomerVehicleOption : BaseBusinessObject<CustomerVehicleOptionEntity>
    {
        /// <summary>
        /// Cached id of the assigned customer, updated only when Set returns true; 0 when the
        /// customer is null.
        /// </summary>
        private short customerId;
        private Customer customer;
        private VehicleOptionType vehicleOptionType;

        public CustomerVehicleOption()
        {
        }

        public CustomerVehicleOption(CustomerVehicleOptionEntity entity, Customer customer)
            : base(entity)
        {
            VehicleOptionType = entity.VehicleOptionType;
            Customer = customer;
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
        [Display(Name = "VehicleOptions_Display", ResourceType = typeof(RegistrationResource))]
        public VehicleOptionType VehicleOptionType
        {
            get { return vehicleOptionType; }
            set { Set(ref vehicleOptionType, value); }
        }

        /// <summary>
        /// The cached customerId is used rather than Customer.Id, so the entity carries the id from
        /// the last setter call.
        /// </summary>
        public override CustomerVehicleOptionEntity CreateEntity()
        {
            CustomerVehicleOptionEntity entity = new CustomerVehicleOptionEntity
            {
                CustomerId = customerId,
                VehicleOptionType = VehicleOptionType,
            };

            entity.CreatedDate = CreatedDate;
            entity.UpdatedDate = UpdatedDate;
            return entity;
        }
    }
}
