/*
 * Groups, as plain settable properties, the customer, location, registration and housing values
 * for a vehicle create-or-update call. It also carries an intervention type and several boolean
 * options.
 */
using EBIS.Entities;
using TalraLor.Entities;

namespace FenteVel.BusinessObject
{
    public class CreateOrUpdateVehiclePostRequest
    {
        public short CustomerId { get; set; }

        public string HousingNumber { get; set; }
        
        public HousingTypeEntityEnum HousingType { get; set; }

        public bool IsEFleet { get; set; }

        public bool IsEndBookingButton { get; set; }

        public int LocationId { get; set; }

        public bool NeedDisableSheet { get; set; }

        public int RegistrationId { get; set; }

        public InterventionType InterventionType { get; set; }

        public bool IsNacelle { get; set; }
    }
}
