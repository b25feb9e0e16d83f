/*
 * Pairs a vehicle with its planning entries, several price figures with a currency, a
 * latitude/longitude position, and CanBook and IsLate flags. The constructor starts Planning as an
 * empty list, so callers can add entries without a null check.
 */
using System.Collections.Generic;

namespace FenteVel.BusinessObject.BookingManagement
{
    public class BookingVehicle
    {
        #region Constructor

        public BookingVehicle()
        {
            // Only Planning is initialised here. Vehicle and Currency start as null, and the
            // numbers and flags start at 0 and false.
            Planning = new List<BookingPlanning>();
        }

        #endregion

        #region Properties

        public VehicleBase Vehicle { get; set; }

        public List<BookingPlanning> Planning { get; set; }

        public decimal Price { get; set; }

        public decimal PriceKilometer { get; set; }

        public decimal PriceHour { get; set; }

        public decimal PricePerHour { get; set; }

        public string Currency { get; set; }

        public bool CanBook { get; set; }

        public decimal Latitude { get; set; }

        public decimal Longitude { get; set; }

        public bool IsLate { get; set; }

        #endregion
    }
}
