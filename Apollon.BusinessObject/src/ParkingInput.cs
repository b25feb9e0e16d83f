/*
 * Settable carrier that bundles a customer id, an organisation Guid and a location id with lists
 * of vehicles, active vehicles and customer work-day hours. The lists start null, since the
 * constructor assigns nothing.
 */
using System;
using System.Collections.Generic;
using Pantheon.BusinessObject;

namespace Apollon.BusinessObject
{
    public class ParkingInput
    {
        public ParkingInput()
        {
        }

        public short PantheonCustomerId
        {
            get; set;
        }
        public Guid OrganisationId
        {
            get; set;
        }
        public int LormevexLocationId
        {
            get; set;
        }
        public List<VehicleInput> Vehicles
        {
            get; set;
        }
        public List<ActiveVehicleInput> ActiveVehicles
        {
            get; set;
        }
        public List<CustomerWorkDay> ListCustomerWorkDayHours
        {
            get; set;
        }
    }
}
