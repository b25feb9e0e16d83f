/*
 * Links a customer to a vehicle model type and records whether a license is required, raising
 * change notifications through the base Set helper. Unlike its sibling classes, it assigns no
 * validation service, has no entity constructor and does not override CreateEntity. The Customer
 * setter keeps customerId equal to the customer's Id, or 0 for null.
 */
using System.ComponentModel.DataAnnotations;
using DaldeZo.Library.Notify;
using Pantheon.Entities;
using Wheeler.BusinessObject.Resources;
using Wheeler.Entities;

namespace Pantheon.BusinessObject
{
    public class CustomerVehicle : BaseBusinessObject<CustomerVehicleEntity>
    {
        private short customerId;
        private Customer customer;
        private VehicleModelType vehicleModelType;
        bool requireLicense;

        public CustomerVehicle()
        {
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

        [Display(Name = "VehicleModelType_Display", ResourceType = typeof(VehicleModelResource))]
        public VehicleModelType VehicleModelType
        {
            get { return vehicleModelType; }
            set { Set(ref vehicleModelType, value); }
        }

        public bool RequireLicense
        {
            get { return requireLicense; }
            set { Set(ref requireLicense, value); }
        }
    }
}
