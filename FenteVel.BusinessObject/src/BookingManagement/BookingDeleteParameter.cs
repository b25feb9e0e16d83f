/*
 * Carries the identifier of the booking to delete, and the constructor gives each new instance its
 * own delete validation service.
 */
using DaldeZo.Library.QuantityUnits.Attributes.Default;
using DaldeZo.Library.Validation;
using System;
using System.ComponentModel.DataAnnotations;
using FenteVel.BusinessObject.Resources.Bookings;
using FenteVel.BusinessObject.Resources.Parking;

namespace FenteVel.BusinessObject.BookingManagement
{
    /// <inheritdoc/>
    public class BookingDeleteParameter : BaseBookingObject<BookingDeleteParameter>
    {
        /// <inheritdoc/>
        public BookingDeleteParameter()
        {
            // The validator is attached here, before Booking is set, so each new instance is
            // created with it.
            ValidationService = new Validation.Booking.BookingDeleteParameterValidation();
        }

        /// <summary>
        /// Identifiant de la réservation à supprimer
        /// </summary>
        public Guid Booking { get; set; }
    }
}
