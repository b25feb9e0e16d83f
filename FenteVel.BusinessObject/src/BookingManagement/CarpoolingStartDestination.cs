/*
 * Pairs a start Location with a destination Location for a carpooling trip. The parameterless
 * constructor leaves both null.
 */
using LORMEVEX.BusinessObject;

namespace FenteVel.BusinessObject.BookingManagement
{
    public class CarpoolingStartDestination
    {
        #region Constructor

        public CarpoolingStartDestination()
        {
        }

        public CarpoolingStartDestination(Location start, Location destination)
        {
            Start = start;
            Destination = destination;
        }

        #endregion

        #region Properties

        public Location Start { get; set; }

        public Location Destination { get; set; }

        #endregion
    }
}
