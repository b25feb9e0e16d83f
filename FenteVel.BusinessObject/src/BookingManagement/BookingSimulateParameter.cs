/*
 * Carries a booking id with a target status, effective dates and distance readings, validated by
 * the service assigned in the constructor. GetNextStatus defines which statuses may follow the
 * current one, and CanSimulate reduces that to a yes or no.
 */
using System.ComponentModel.DataAnnotations;
using FenteVel.BusinessObject.Resources.Bookings;
using FenteVel.BusinessObject.Validation.Booking;
using FenteVel.Entities;
using DaldeZo.Library.QuantityUnits;
using DaldeZo.Library.QuantityUnits.Attributes.Default;
using UnitsNet;

namespace FenteVel.BusinessObject.BookingManagement
{
    public class BookingSimulateParameter : BaseBookingObject<BookingSimulateParameter>
    {
        private Length? startDistance;
        private Length? endDistance;

        public BookingSimulateParameter()
        {
            this.ValidationService = new BookingSimulateParameterValidation();
        }

        public Guid Booking { get; set; }

        [Display(Name = nameof(BookingResource.Status_Display), ResourceType = typeof(BookingResource))]
        public BookingStatus Status { get; set; }

        [Display(Name = nameof(BookingResource.StartDistance_Display), ResourceType = typeof(BookingResource))]
        [CultureUnitSystemLengthDefault()]
        public Length? StartDistance
        {
            get
            {
                return this.startDistance;
            }
            set
            {
                // A null stays null; otherwise the value is converted by
                // ToCurrentCultureUnitSystem, keyed by the property name, before storage.
                this.startDistance = value is null ? null : this.ToCurrentCultureUnitSystem(nameof(StartDistance), value.Value);
            }
        }

        [Display(Name = nameof(BookingResource.EffectiveStartDate_Display), ResourceType = typeof(BookingResource))]
        public DateTime? StartDate { get; set; }

        [Display(Name = nameof(BookingResource.EndDistance_Display), ResourceType = typeof(BookingResource))]
        [CultureUnitSystemLengthDefault()]
        public Length? EndDistance
        {
            get
            {
                return this.endDistance;
            }
            set
            {
                this.endDistance = value is null ? null : this.ToCurrentCultureUnitSystem(nameof(EndDistance), value.Value);
            }
        }

        [Display(Name = nameof(BookingResource.EffectiveEndDate_Display), ResourceType = typeof(BookingResource))]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// The value is fixed at 15 on every instance and has no setter.
        /// </summary>
        public byte TimeInterval
        {
            get
            {
                return 15;
            }
        }

        public bool IsService { get; set; }

        /// <summary>
        /// Cancelled is final and Completed may only stay Completed. NotConfirmed may become either
        /// Confirmed or Cancelled.
        /// </summary>
        public static List<BookingStatus> GetNextStatus(BookingStatus currentStatus)
        {
            if (currentStatus is BookingStatus.Cancelled)
            {
                return new List<BookingStatus>();
            }
            else if (currentStatus is BookingStatus.Completed)
            {
                return new List<BookingStatus> { BookingStatus.Completed };
            }
            else if (currentStatus is BookingStatus.NotConfirmed)
            {
                return new List<BookingStatus> { BookingStatus.Confirmed, BookingStatus.Cancelled };
            }
            else
            {
                // Any other status moves to the member whose underlying value is one higher, so
                // this depends on the declaration order of BookingStatus.
                return new List<BookingStatus> { (BookingStatus)((byte)currentStatus + 1) };
            }
        }

        /// <summary>
        /// Returns true for every status except Cancelled, the only one that yields an empty list.
        /// </summary>
        public static bool CanSimulate(BookingStatus currentStatus)  => GetNextStatus(currentStatus).Any();
    }
}
