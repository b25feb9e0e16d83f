/*
 * Plain data carrier for a vehicle's registration number and id, active flag, parking name and
 * cost centre, with no behaviour.
 */
using FenteVel.Entities;

namespace FenteVel.BusinessObject
{
    public class UnconnectedVehicleInformation
    {
        public UnconnectedVehicleInformation()
        {
        }

        public string RegistrationNumber { get; set; }

        public int RegistrationId { get; set; }

        public bool Active { get; set; }

        public string ParkingName { get; set; }

        public string CostCenter { get; set; }
    }
}
