/*
 * Maps a local booking type onto the Apollon booking type enum, falling back to FromOtherName for
 * any value it cannot match.
 */
using System;
using Apollon.Entities;

namespace FenteVel.Entities
{
    public static class BookingTypeEnumExtensions
    {
        public static Apollon.Entities.BookingType ToApollonType(this BookingType anomalyLocalization)
        {
            // Matching is by member name, but the return below converts by underlying numeric
            // value.
            if (!Enum.IsDefined(typeof(Apollon.Entities.BookingType), anomalyLocalization.ToString()))
                return Apollon.Entities.BookingType.FromOtherName;

            return (Apollon.Entities.BookingType)anomalyLocalization;
        }
    }
}
