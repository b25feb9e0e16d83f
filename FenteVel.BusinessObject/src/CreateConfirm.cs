/*
 * Bundles into one object a booking create parameter paired with its Customer, an
 * atypical-detection result and two boolean flags about the booking.
 */
namespace FenteVel.BusinessObject
{
    using FenteVel.BusinessObject.BookingManagement;
    using Pantheon.BusinessObject;
    using System.Collections.Generic;
    public class CreateConfirm
    {
        public KeyValuePair<BookingCreateParameter, Customer> BookingCustomer { get; set; }
        public AtypicalDetectionResult AtypicalDetectionResult { get; set; }
        public bool IsStarDateInferior1Hour { get; set; }
        public bool LimitingBookingCriteriaEnabled { get; set; }
    }
}
