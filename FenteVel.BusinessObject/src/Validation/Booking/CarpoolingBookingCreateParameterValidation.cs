/*
 * Checks carpooling booking creation input. Validate only clears, and callers run
 * ValidateListParking and ValidateParkings on the chosen parkings.
 */
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.BusinessObject.Resources.Bookings;
using DaldeZo.Library.Validation;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FenteVel.BusinessObject.Validation.Booking
{
    public class CarpoolingBookingCreateParameterValidation : ValidationService<CarpoolingBookingCreateParameter>
    {
        public override bool Validate(CarpoolingBookingCreateParameter itemToValidate)
        {
            this.Clear();

            return IsValid;
        }

        public void ValidateListParking(List<Parking> itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // A null list and an empty list are both reported as missing.
            if(itemToValidate == null || !itemToValidate.Any())
                this.AddError(propertyName, BookingParameterResource.ListParking_Required);
        }
        public void ValidateParkings(Guid startParkingId, Guid destinationParkingId, int startLocationId, int destinationLocationId, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // An empty parking id or a zero location id counts as unset and is never matched, so
            // two unset values pass; for example, locations 4 and 4 fail while 0 and 0 pass.
            if ((startParkingId != default(Guid) && startParkingId == destinationParkingId) || (startLocationId != default(Int32) && startLocationId == destinationLocationId))
                this.AddError(propertyName, Resources.Carpooling.CarpoolingResource.Parkings_ErrorNotDifferent);
        }
    }
}
