using System.ComponentModel.DataAnnotations;
using FenteVel.BusinessObject.Resources.Bookings;
using FenteVel.BusinessObject.Validation.Booking;
using DaldeZo.Library.Notify;

namespace FenteVel.BusinessObject.BookingManagement
{
    /// <summary>
    /// Input for extending a booking's theoretical end; validation is done by
    /// BookingExtendParameterValidation, set in the constructor.
    /// </summary>
    public class BookingExtendParameter: BaseBookingObject<BookingExtendParameter>
    {
        private DateTime initialTheoreticalEndDate, theorecticalEndDate;
        private DateTime? returnDate;
        private DateTime theoreticalSelectableMinDate;

        public BookingExtendParameter()
        {
            this.ValidationService = new BookingExtendParameterValidation();
        }

        public Guid Booking { get; set; }
        
        public DateTime NotAfter { get; set; }

        /// <summary>
        /// Invervalle d'heure
        /// </summary>
        public byte TimeInterval
        {
            get
            {
                return 15;
            }
        }

        /// <summary>
        /// intervalle pour le covoiturage
        /// </summary>
        public byte CarpoolingTimeInterval
        {
            get
            {
                return 5;
            }
        }

        /// <summary>
        /// Date théorique de fin
        /// </summary>
        [Display(Name = nameof(BookingResource.TheoreticalEndDate_Display), ResourceType = typeof(BookingResource))]
        [Required(ErrorMessageResourceType = typeof(BookingResource), ErrorMessageResourceName = nameof(BookingResource.TheoreticalEndDate_Display))]
        public DateTime TheoreticalEndDate
        {
            get
            {
                return this.theorecticalEndDate;
            }
            set
            {
                // Set through NotifyObjectExpression so change notification fires for bound views.
                NotifyObjectExpression.Set(this, ref this.theorecticalEndDate, value);
            }
        }

        /// <summary>
        /// Date de retour souhaité
        /// </summary>
        [Display(Name = nameof(BookingResource.ReturnDate_Display), ResourceType = typeof(BookingResource))]
        [Required(ErrorMessageResourceType = typeof(BookingResource), ErrorMessageResourceName = nameof(BookingResource.ReturnDate_Display))]
        public DateTime? ReturnDate
        {
            get
            {
                return this.returnDate;
            }
            set
            {
                NotifyObjectExpression.Set(this, ref this.returnDate, value);
            }
        }

        /// <summary>
        /// Date théorique initiale avant l'update la date de fin
        /// </summary>
        public DateTime InitialTheoreticalEndDate
        {
            get
            {
                return this.initialTheoreticalEndDate;
            }
            set
            {
                NotifyObjectExpression.Set(this, ref this.initialTheoreticalEndDate, value);
            }
        }

        /// <summary>
        /// Earliest end date the user may pick when extending; also raises change notification on
        /// set.
        /// </summary>
        public DateTime TheoreticalSelectableMinDate
        {
            get
            {
                return this.theoreticalSelectableMinDate;
            }
            set
            {
                NotifyObjectExpression.Set(this, ref this.theoreticalSelectableMinDate, value);
            }
        }

        /// <summary>
        /// Véhicule lié a l'opération
        /// </summary>
        public BookingVehicle Vehicle { get; set; }

        public Booking ResultBooking { get; set; }

        /// <summary>
        /// Check if we only need to check the date in booking extend
        /// </summary>
        public bool CheckBookingDatesOnly { get; set; }

        /// <summary>
        /// Check if errors break the response
        /// </summary>
        public bool ErrorsDoNotBreakResponse { get; set; }

        /// <summary>
        /// Check if the booking should overlap the interventions
        /// </summary>
        public bool OverridePlanning { get; set; }

        /// <summary>
        /// Content all the error messages during the extend operation
        /// </summary>
        public List<string>? ErrorsMessages { get; set; }

        /// <summary>
        /// Joins the collected messages with single spaces; null gives an empty string and an empty
        /// list also gives an empty string.
        /// </summary>
        public string ErrorsMessageConcatenation
        {
            get
            {
                if(ErrorsMessages is null)
                {
                    return string.Empty;
                }
                return string.Join(" ", ErrorsMessages);
            }
        }
    }
}
