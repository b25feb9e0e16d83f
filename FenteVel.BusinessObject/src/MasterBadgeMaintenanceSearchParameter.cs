/*
 * Holds a date range and a list of vehicle ids used to look up master badge maintenance periods.
 */
using System;
using System.Collections.Generic;

namespace FenteVel.BusinessObject
{
    public class MasterBadgeMaintenanceSearchParameter
    {
        public DateTime DateBegin { get; set; }

        public DateTime DateEnd { get; set; }

        public List<Guid> VehicleIds { get; set; }
    }
}
