/*
 * Converts a local trip type to the Apollon trip type, returning Apollon's Null member when no
 * member has the same name.
 */
using System;
using Apollon.Entities;

namespace FenteVel.Entities
{
    public static class TripTypeEnumExtensions
    {
        public static Apollon.Entities.TripType ToApollonType(this TripType tripType)
        {
            if (!Enum.IsDefined(typeof(Apollon.Entities.TripType), tripType.ToString()))
                return Apollon.Entities.TripType.Null;

            return (Apollon.Entities.TripType)tripType;
        }
    }
}
