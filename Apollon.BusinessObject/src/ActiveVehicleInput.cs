/*
 * Carries a date paired with an active vehicle count, with no behaviour.
 */
using System;

namespace Apollon.BusinessObject
{
    public class ActiveVehicleInput
    {
        public ActiveVehicleInput()
        {
        }

        public DateTime Date { get; set; }
        public int ActiveVehicleCount { get; set; }
    }
}
