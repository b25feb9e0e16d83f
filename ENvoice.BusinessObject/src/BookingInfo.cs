using ENvoice.BusinessObject.Resources;
using ENvoice.BusinessObject.Validation;
using ENvoice.Entities;
using DaldeZo.Library.Notify;
using DaldeZo.Library.QuantityUnits;
using DaldeZo.Library.QuantityUnits.Attributes.Default;
using System;
using System.ComponentModel.DataAnnotations;
using System.Resources;
using UnitsNet;
using UnitsNet.Units;

namespace ENvoice.BusinessObject
{
    /// <summary>
    /// Represents booking information for a vehicle.
    /// </summary>
    public class BookingInfo : BaseBusinessObject<BookingInfoEntity>
    {

        private string code;
        private string city;
        private string parking;
        private string vehicle;
        private DateTime theoreticalStartDate;
        private DateTime theoreticalEndDate;
        private DateTime startDate;
        private DateTime endDate;

        /// <summary>
        /// Gets or sets the distance in kilometers for the booking.
        /// </summary>
        /// <remarks>
        /// This is the **normal** distance, ie based on **kilometers**. For imperial miles, use Length quantity type.
        /// </remarks>
        [Obsolete("Use DistanceLength instead in order to support other measurment systems")]
        [Display(Name = nameof(BookingInfoResource.Distance_Display), ResourceType = typeof(BookingInfoResource))]
        public int Distance
        {
            get
            {
                // Reads through DistanceLength, so a distance stored in miles is converted to
                // whole kilometres here, dropping any fraction.
                return DistanceLength.ToIntKilometers();
            }
            set
            {
                // Routes through the DistanceLength setter so the kilometre value is converted to
                // the current culture's unit system like any other input.
                DistanceLength = new Length(value, LengthUnit.Kilometer);
            }
        }

        /// <summary>
        /// This field is assigned without raising change notification, unlike the other properties.
        /// </summary>
        private Length distanceLength;

        /// <summary>
        /// Gets or sets the distance in kilometers or miles for the booking.
        /// The property is a Quantity type so will display with correct units.
        /// For imperial miles, use this setter, and NOT the normal Distance setter..
        /// </summary>
        [Display(Name = nameof(BookingInfoResource.Distance_Display), ResourceType = typeof(BookingInfoResource))]
        [CultureUnitSystemLengthDefault]
        public Length DistanceLength
        {
            get
            {
                return distanceLength;
            }

            set
            {
                // The stored length follows the current culture's unit system, so a value set in
                // kilometres may read back in miles; compare quantities, not raw numbers.
                distanceLength = this.ToCurrentCultureUnitSystem(nameof(DistanceLength), value);
            }
        }

        private int modelId;
        private Model model;
        private int rateId;
        private Rate rate;

        private int distanceLimit;
        private int groupdId;
        private int categoryId;
        private Guid subscriberId;
        private string subscriberFirstName;
        private string subscriberSurname;

        /// <summary>
        /// Initializes a new instance of the <see cref="BookingInfo"/> class.
        /// </summary>
        public BookingInfo()
        {
            ValidationService = new BookingInfoValidation();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BookingInfo"/> class with the specified parameters.
        /// </summary>
        /// <param name="entity">The booking info entity.</param>
        /// <param name="model">The model.</param>
        /// <param name="rate">The rate.</param>
        public BookingInfo(BookingInfoEntity entity, Model model, Rate rate) : this()
        {
            Id = entity.Id;
            Code = entity.Code;
            City = entity.City;
            Parking = entity.Parking;
            Vehicle = entity.Vehicle;
            TheoreticalStartDate = entity.TheoreticalStartDate;
            TheoreticalEndDate = entity.TheoreticalEndDate;
            StartDate = entity.StartDate;
            EndDate = entity.EndDate;
            // Assigned through the property so the stored length is converted to the current
            // culture's unit system.
            DistanceLength = entity.DistanceLength;
            // Model and Rate set the private id fields through their setters; the entity's own
            // ModelId and RateId are not read, so a null model or rate saves as id 0.
            Model = model;
            Rate = rate;
            DistanceLimit = entity.DistanceLimit;
            GroupId = entity.GroupId;
            CategoryId = entity.CategoryId;
            SubscriberId = entity.SubscriberId;
            SubscriberFirstName = entity.SubscriberFirstName;
            SubscriberSurname = entity.SubscriberSurname;
        }

        /// <summary>
        /// Gets or sets the ID of the booking info.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the code of the booking.
        /// </summary>
        [Display(Name = nameof(BookingInfoResource.Code_Display), ResourceType = typeof(BookingInfoResource))]
        public string Code { get => code; set => this.Set(ref code, value); }

        /// <summary>
        /// Gets or sets the city of the booking.
        /// </summary>
        [Display(Name = nameof(BookingInfoResource.City_Display), ResourceType = typeof(BookingInfoResource))]
        public string City { get => city; set => this.Set(ref city, value); }

        /// <summary>
        /// Gets or sets the parking of the booking.
        /// </summary>
        [Display(Name = nameof(BookingInfoResource.Parking_Display), ResourceType = typeof(BookingInfoResource))]
        public string Parking { get => parking; set => this.Set(ref parking, value); }

        /// <summary>
        /// Gets or sets the vehicle of the booking.
        /// </summary>
        [Display(Name = nameof(BookingInfoResource.Vehicle_Display), ResourceType = typeof(BookingInfoResource))]
        public string Vehicle { get => vehicle; set => this.Set(ref vehicle, value); }

        /// <summary>
        /// Gets or sets the theoretical start date of the booking.
        /// </summary>
        [Display(Name = nameof(BookingInfoResource.TheoreticalStartDate_Display), ResourceType = typeof(BookingInfoResource))]
        public DateTime TheoreticalStartDate { get => theoreticalStartDate; set => this.Set(ref theoreticalStartDate, value); }


        /// <summary>
        /// Gets or sets the theoretical end date of the booking.
        /// </summary>
        [Display(Name = nameof(BookingInfoResource.TheoreticalEndDate_Display), ResourceType = typeof(BookingInfoResource))]
        public DateTime TheoreticalEndDate { get => theoreticalEndDate; set => this.Set(ref theoreticalEndDate, value); }

        /// <summary>
        /// Gets or sets the start date of the booking.
        /// </summary>
        [Display(Name = nameof(BookingInfoResource.StartDate_Display), ResourceType = typeof(BookingInfoResource))]
        public DateTime StartDate { get => startDate; set => this.Set(ref startDate, value); }

        /// <summary>
        /// Gets or sets the end date of the booking.
        /// </summary>
        [Display(Name = nameof(BookingInfoResource.EndDate_Display), ResourceType = typeof(BookingInfoResource))]
        public DateTime EndDate { get => endDate; set => this.Set(ref endDate, value); }



        /// <summary>
        /// Gets or sets the model of the booking.
        /// </summary>
        [Display(Name = nameof(BookingInfoResource.Model_Display), ResourceType = typeof(BookingInfoResource))]
        public Model Model
        {
            get
            {
                return model;
            }
            set
            {
                // The id is refreshed only when Set reports a change, keeping modelId in step with
                // the object and 0 when it is cleared.
                if (this.Set(ref model, value))
                {
                    modelId = value?.Id ?? 0;
                }
            }
        }

        /// <summary>
        /// Gets or sets the rate of the booking.
        /// </summary>
        [Display(Name = nameof(BookingInfoResource.Rate_Display), ResourceType = typeof(BookingInfoResource))]
        public Rate Rate
        {
            get
            {
                return rate;
            }
            set
            {
                // Same pattern as Model: rateId follows the assigned rate and becomes 0 for null.
                if (this.Set(ref rate, value))
                {
                    rateId = value?.Id ?? 0;
                }
            }
        }

        /// <summary>
        /// Gets or sets the distance limit for the booking.
        /// </summary>
        [Display(Name = nameof(BookingInfoResource.DistanceLimit_Display), ResourceType = typeof(BookingInfoResource))]
        public int DistanceLimit { get => distanceLimit; set => this.Set(ref distanceLimit, value); }

        /// <summary>
        /// Gets or sets the group ID for the booking.
        /// </summary>
        [Display(Name = nameof(BookingInfoResource.GroupId_Display), ResourceType = typeof(BookingInfoResource))]
        public int GroupId { get => groupdId; set => this.Set(ref groupdId, value); }

        /// <summary>
        /// Gets or sets the category ID for the booking.
        /// </summary>
        [Display(Name = nameof(BookingInfoResource.CategoryId_Display), ResourceType = typeof(BookingInfoResource))]
        public int CategoryId { get => categoryId; set => this.Set(ref categoryId, value); }

        /// <summary>
        /// Gets or sets the subscriber ID for the booking.
        /// </summary>
        [Display(Name = nameof(BookingInfoResource.SubscriberID_Display), ResourceType = typeof(BookingInfoResource))]
        public Guid SubscriberId { get => subscriberId; set => this.Set(ref subscriberId, value); }

        /// <summary>
        /// Gets or sets the subscriber first name for the booking.
        /// </summary>
        [Display(Name = nameof(BookingInfoResource.SubscriberFirstName_Display), ResourceType = typeof(BookingInfoResource))]
        public string SubscriberFirstName { get => subscriberFirstName; set => this.Set(ref subscriberFirstName, value); }

        /// <summary>
        /// Gets or sets the subscriber surname for the booking.
        /// </summary>
        [Display(Name = nameof(BookingInfoResource.SubscriberSurname_Display), ResourceType = typeof(BookingInfoResource))]
        public string SubscriberSurname { get => subscriberSurname; set => this.Set(ref subscriberSurname, value); }


        /// <summary>
        /// Creates a new instance of the <see cref="BookingInfoEntity"/> class based on the current booking info.
        /// </summary>
        /// <returns>A new instance of the <see cref="BookingInfoEntity"/> class.</returns>
        public override BookingInfoEntity CreateEntity()
        {
            return new BookingInfoEntity
            {
                Id = Id,
                Code = Code,
                City = City,
                Parking = Parking,
                Vehicle = Vehicle,
                TheoreticalStartDate = TheoreticalStartDate,
                TheoreticalEndDate = TheoreticalEndDate,
                StartDate = StartDate,
                EndDate = EndDate,
                DistanceLength = DistanceLength,
                ModelId = modelId,
                RateId = rateId,
                DistanceLimit = DistanceLimit,
                GroupId = GroupId,
                CategoryId = CategoryId,
                SubscriberId = SubscriberId,
                SubscriberFirstName = SubscriberFirstName,
                SubscriberSurname = SubscriberSurname,
            };
        }
    }
}
