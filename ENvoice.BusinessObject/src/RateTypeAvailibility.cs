using System;

namespace ENvoice.BusinessObject
{
    /// <summary>
    /// Defines the period the price type is available ie from -> to 
    /// </summary>
    public class RateTypeAvailibility
    {
        /// <summary>
        /// The Id of the Rate Type.
        /// </summary>
        public Guid RateTypeId { get; set; }
        /// <summary>
        /// The date from which the Rate Type will be available.
        /// </summary>
        public DateTime AvailabilityStartDate { get; set; }
        /// <summary>
        /// The date after which the Rate Type will not be available anymore.
        /// </summary>
        public DateTime? AvailabilityEndDate { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RateTypeAvailibility"/> class.
        /// </summary>
        public RateTypeAvailibility()
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RateTypeAvailibility"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="start">The start.</param>
        /// <param name="end">The end.</param>
        public RateTypeAvailibility(Guid id, DateTime start, DateTime? end)
        {
            // AvailabilityEndDate null means an open-ended period; the start and end dates are not
            // checked for order here.
            RateTypeId = id;
            AvailabilityStartDate = start;
            AvailabilityEndDate = end;
        }
    }
}
