using System;

namespace FenteVel.Entities.Attributes
{
    /// <summary>
    /// Detour tolerance in whole miles, used for every non-metric unit system.
    /// </summary>
    [AttributeUsage( AttributeTargets.Field )]
    public class CarpoolingToleranceMilesAttribute : Attribute
    {
        /// <summary>
        /// The carpooling tolerance distance in miles.
        /// </summary>
        public int CarpoolingToleranceMiles { get; private set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="carpoolingToleranceMiles">How much the detour is in miles.</param>
        public CarpoolingToleranceMilesAttribute( int carpoolingToleranceMiles )
        {
            CarpoolingToleranceMiles = carpoolingToleranceMiles;
        }
    }
}
