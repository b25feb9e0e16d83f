/*
 * Converts a local passenger status to the Apollon passenger status, falling back to Apollon's
 * Null member.
 */
using System;
using Apollon.Entities;

namespace FenteVel.Entities
{
    public static class PassengerStatusEnumExtensions
    {
        public static Apollon.Entities.PassengerStatus ToApollonType(this PassengerStatus passengerStatus)
        {
            // Matching is by member name, while the cast below converts by underlying value.
            if (!Enum.IsDefined(typeof(Apollon.Entities.PassengerStatus), passengerStatus.ToString()))
                return Apollon.Entities.PassengerStatus.Null;

            return (Apollon.Entities.PassengerStatus)passengerStatus;
        }
    }
}
