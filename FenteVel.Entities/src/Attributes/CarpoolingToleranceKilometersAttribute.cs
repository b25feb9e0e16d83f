using System;

namespace FenteVel.Entities.Attributes
{
    /// <summary>
    /// Detour tolerance in whole kilometers, read by GetCarpoolingToleranceDistanceValue for metric
    /// cultures.
    /// </summary>
    [AttributeUsage( AttributeTargets.Field )]
    public class CarpoolingToleranceKilometersAttribute : Attribute
    {
        /// <summary>
        /// The carpooling tolerance distance in kilometers.
        /// </summary>
        public int CarpoolingToleranceKilometers { get; private set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="carpoolingToleranceKilometers">How much the detour is in kilometers.</param>
        public CarpoolingToleranceKilometersAttribute( int carpoolingToleranceKilometers )
        {
            CarpoolingToleranceKilometers = carpoolingToleranceKilometers;
        }
    }
}
