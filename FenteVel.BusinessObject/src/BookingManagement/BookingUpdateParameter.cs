/*
 * Holds the input for updating a booking: the booking id, the theoretical start and end dates, the
 * NotBefore/NotAfter bounds, the vehicle, the estimated distance, a comment, and carpooling data
 * with return date and passengers. Every instance gets a BookingUpdateParameterValidation as its
 * ValidationService. Most editable values are written through the Set helper; Booking, the date
 * bounds, Vehicle and ResultBooking are plain auto-properties. EstimatedDistance is converted to
 * the current culture's unit system when assigned, and EstimatedKilometers reads and writes
 * through it. Errors collected in ErrorsMessages can be read back as one joined string.
 */
using DaldeZo.Library.Notify;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FenteVel.BusinessObject.Resources.Bookings;
using DaldeZo.Library.QuantityUnits;
using DaldeZo.Library.QuantityUnits.Attributes.Default;
using UnitsNet;
using UnitsNet.Units;

namespace FenteVel.BusinessObject.BookingManagement
{
    public class BookingUpdateParameter : BaseBookingObject<BookingUpdateParameter>
    {
        #region Constructor

        public BookingUpdateParameter()
        {
            // Both constructors reach this one, because the four-date overload chains to it, so no
            // instance is created without a ValidationService.
            ValidationService = new Validation.Booking.BookingUpdateParameterValidation();
        }

        /// <summary>
        /// Because of the chained this(), the validation service is set before any date is
        /// assigned, and the two theoretical dates then go through their Set-based setters.
        /// </summary>
        public BookingUpdateParameter(DateTime theoreticalStartDate, DateTime theoreticalEndDate, DateTime notBefore, DateTime notAfter) : this()
        {
            TheoreticalStartDate = theoreticalStartDate;
            TheoreticalEndDate = theoreticalEndDate;
            NotBefore = notBefore;
            NotAfter = notAfter;
        }

        #endregion

        #region Field

        private DateTime theoreticalStartDate;

        /// <summary>
        /// Backing field of TheoreticalEndDate, used under this spelling by both of its accessors.
        /// </summary>
        private DateTime theorecticalEndDate;

        private string comment;

        private bool isCarpooling;

        private DateTime? returnDate;

        private List<Passenger> passengers;

        private Length estimatedDistance;

        #endregion

        #region Properties

        public Guid Booking { get; set; }

        public DateTime NotBefore { get; set; }

        public DateTime NotAfter { get; set; }

        /// <summary>
        /// Fixed read-only values with no setter: 15 here and 5 for CarpoolingTimeInterval.
        /// </summary>
        public byte TimeInterval => 15;

        public byte CarpoolingTimeInterval => 5;

        public bool CheckBookingDatesOnly { get; set; }

        public bool ErrorsDoNotBreakResponse { get; set; }

        public bool OverridePlanning { get; set; }

        public List<string> ErrorsMessages { get; set; }

        public string ErrorsMessageConcatenation
        {
            get
            {
                // A null list gives an empty string rather than reaching string.Join. For example,
                // ["A", "B"] gives "A B", with one space between messages.
                if (ErrorsMessages == null)
                {
                    return string.Empty;
                }

                var message = string.Join(" ", ErrorsMessages);
                return message;
            }
        }

        #endregion

        #region SmartProperties

        [Display(Name = "TheoreticalStartDate_Display", ResourceType = typeof(BookingResource))]
        [Required(ErrorMessageResourceName = "TheoreticalStartDate_Required", ErrorMessageResourceType = typeof(BookingResource))]
        public DateTime TheoreticalStartDate
        {
            get => theoreticalStartDate;
            set => this.Set(ref theoreticalStartDate, value);
        }


        [Display(Name = "TheoreticalEndDate_Display", ResourceType = typeof(BookingResource))]
        [Required(ErrorMessageResourceName = "TheoreticalEndDate_Required", ErrorMessageResourceType = typeof(BookingResource))]
        public DateTime TheoreticalEndDate
        {
            get => theorecticalEndDate;
            set => this.Set(ref theorecticalEndDate, value);
        }

        public BookingVehicle Vehicle { get; set; }


        /// <summary>
        /// Kept as an integer view of EstimatedDistance. The getter converts the stored Length to
        /// whole kilometers, and the setter builds a kilometer Length and assigns it through
        /// EstimatedDistance, so culture conversion still applies. The attributes limit it to
        /// 0–5000 and to digits only. For example, setting 12 stores 12 km converted to the
        /// culture's unit system, and reading it converts that value back to kilometers.
        /// </summary>
        [Display(Name = "EstimatedKilometers_Display", ResourceType = typeof(BookingResource))]
        [Required(ErrorMessageResourceName = "EstimatedKilometers_Range", ErrorMessageResourceType = typeof(BookingParameterResource))]
        [Range(0, 5000, ErrorMessageResourceName = "EstimatedKilometers_Range", ErrorMessageResourceType = typeof(BookingParameterResource))]
        [RegularExpression("^\\d*$|^$", ErrorMessageResourceName = "EstimatedKilometers_Integer", ErrorMessageResourceType = typeof(BookingParameterResource))]
        [Obsolete("Use EstimatedDistance instead in order to support other measurment systems")]
        public int EstimatedKilometers
        {
            get => DaldeZo.Library.QuantityUnits.QuantityExtensions.ToIntKilometers(EstimatedDistance);
            set => EstimatedDistance = new Length(value, LengthUnit.Kilometer);
        }

        [Display(Name = "EstimatedDistance_Display", ResourceType = typeof(BookingResource))]
        [CultureUnitSystemLengthDefault]
        public Length EstimatedDistance
        {
            get => estimatedDistance;
            // The value is converted with ToCurrentCultureUnitSystem before Set, so the getter can
            // return a different unit from the one that was assigned.
            set => this.Set(ref estimatedDistance, this.ToCurrentCultureUnitSystem(nameof(EstimatedDistance), value));
        }

        /// <summary>
        /// The attribute limits the comment to 250 characters. Passing that check is left to
        /// validation, so the setter itself accepts any length.
        /// </summary>
        [StringLength(250, ErrorMessageResourceName = "Comment_Length", ErrorMessageResourceType = typeof(BookingResource))]
        public string Comment
        {
            get => comment;
            set => this.Set(ref comment, value);
        }

        /// <summary>
        /// A plain auto-property that is not written through Set, unlike the smart properties
        /// around it.
        /// </summary>
        public Booking ResultBooking { get; set; }

        [Display(Name = "IsCarpooling_Display", ResourceType = typeof(BookingResource))]
        public bool IsCarpooling
        {
            get => isCarpooling;
            set => this.Set(ref isCarpooling, value);
        }

        [Display(Name = "ReturnDate_Display", ResourceType = typeof(BookingResource))]
        public DateTime? ReturnDate
        {
            get => returnDate;
            set => this.Set(ref returnDate, value);
        }

        /// <summary>
        /// Only replacing the whole list goes through Set. Adding or removing passengers in the
        /// stored list does not call the setter.
        /// </summary>
        public List<Passenger> Passengers
        {
            get => passengers;
            set => this.Set(ref passengers, value);
        }

        #endregion
    }
}
