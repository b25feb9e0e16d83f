using TalraLor.BusinessObject.Resources.Booking;
using TalraLor.Entities;
using DaldeZo.Library.Validation;

namespace TalraLor.BusinessObject.Validation
{
    /// <summary>
    /// Validator for <see cref="BookingCoordinate"/>
    /// </summary>
    public class BookingCoordinateValidation : ValidationService<BookingCoordinateEntity>
    {
        /// <inheritdoc/>
        public override bool Validate(BookingCoordinateEntity itemToValidate)
        {
            // Clears earlier errors once, then each step passes false so all property errors
            // accumulate.
            Clear();
            ValidateLatitude(itemToValidate.Latitude, nameof(itemToValidate.Latitude), false);
            ValidateLongitude(itemToValidate.Longitude, nameof(itemToValidate.Longitude), false);
            ValidateRadius(itemToValidate.Radius, nameof(itemToValidate.Radius), false);
            ValidateBooking(itemToValidate.BookingId, nameof(itemToValidate.Booking), false);
            return IsValid;
        }

        /// <summary>
        /// Validate the latitude
        /// </summary>
        /// <param name="itemToValidate">value of the item</param>
        /// <param name="propertyName">propertyName</param>
        /// <param name="clearDictionary">desire clear the dictionary</param>
        public void ValidateLatitude(decimal itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // Max is only checked when the min check passes, so at most one latitude error is
            // added.
            if (ValidateDecimalMin(
                itemToValidate,
                -90,
                propertyName,
                BookingCoordinateResource.Latitude_Invalid))
            {
                ValidateDecimalMax(
                itemToValidate,
                90,
                propertyName,
                BookingCoordinateResource.Latitude_Invalid);
            }
        }

        /// <summary>
        /// Validate the longitude
        /// </summary>
        /// <param name="itemToValidate">value of the item</param>
        /// <param name="propertyName">propertyName</param>
        /// <param name="clearDictionary">desire clear the dictionary</param>
        public void ValidateLongitude(decimal itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (ValidateDecimalMin(
                itemToValidate,
                -180,
                propertyName,
                BookingCoordinateResource.Longitude_Invalid))
            {
                ValidateDecimalMax(
                itemToValidate,
                180,
                propertyName,
                BookingCoordinateResource.Longitude_Invalid);
            }
        }

        /// <summary>
        /// Validate the Radius
        /// </summary>
        /// <param name="itemToValidate">value of the item</param>
        /// <param name="propertyName">propertyName</param>
        /// <param name="clearDictionary">desire clear the dictionary</param>
        public void ValidateRadius(decimal itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // Zero is allowed by this lower bound.
            ValidateDecimalMin(
                itemToValidate,
                decimal.Zero,
                propertyName,
                BookingCoordinateResource.Radius_Required);
        }

        /// <summary>
        /// Validate the BookingId
        /// </summary>
        /// <param name="bookingId">value of the item</param>
        /// <param name="propertyName">propertyName</param>
        /// <param name="clearDictionary">desire clear the dictionary</param>
        public void ValidateBooking(int bookingId, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // Zero passes this lower bound, so an unset booking id is not rejected here.
            ValidateIntMin(
                bookingId,
                0,
                propertyName,
                BookingCoordinateResource.Booking_Required);
        }
    }
}
