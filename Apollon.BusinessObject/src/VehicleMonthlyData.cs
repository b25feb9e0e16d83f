/*
 * Holds one set of monthly figures for a vehicle as a business object and converts it to and from
 * VehicleMonthlyDataEntity. The entity constructor copies every business value from the entity
 * into the properties, and CreateEntity copies them back into a new entity together with the
 * inherited CreatedDate and UpdatedDate. Each property has its own private field and writes
 * through NotifyObjectExpression.Set under its own name, so the initial copy and any later change
 * take the same route. Both constructors install a VehicleMonthlyDataValidation as the validation
 * service. Adding a column means changing the field, the property, the constructor copy and
 * CreateEntity together.
 */
using Apollon.BusinessObject.Validation;
using Apollon.Entities;
using System;
using DaldeZo.Library.Notify;

namespace Apollon.BusinessObject
{
    /// <summary>
    /// Business object class for the Vehicle Monthly Data
    /// </summary>
    public class VehicleMonthlyData : BaseBusinessObject<VehicleMonthlyDataEntity>
    {
        #region Private Fields

        /// <summary>
        /// The 32 private fields below each back one public property; the setters pass them by
        /// reference to NotifyObjectExpression.Set, so writing a field directly from inside the
        /// class skips that call.
        /// </summary>
        private int lormeVexLocationId;
        private Guid organisationId;
        private int registrationId;
        private int vehicleModelId;
        /// <summary>
        /// Date is kept exactly as the entity or caller supplies it; nothing in this class moves it
        /// to the start of a month or strips the time part.
        /// </summary>
        private DateTime date;
        /// <summary>
        /// VehicleType and FuelType are held as short codes; this class gives them no named values
        /// and does no range check on them.
        /// </summary>
        private short vehicleType;
        private short fuelType;
        /// <summary>
        /// Bookings are split over eight fields, one professional and one personal count for each
        /// of FO, BO, App and FreeFloating; no total is stored, so a caller adds them, e.g.
        /// professional 3+1+0+2 and personal 5+0+4+1 give 16 bookings.
        /// </summary>
        private int professionalBookingsCountFromFO;
        private int personalBookingsCountFromFO;
        private int professionalBookingsCountFromBO;
        private int personalBookingsCountFromBO;
        private int professionalBookingsCountFromApp;
        private int personalBookingsCountFromApp;
        private int professionalBookingsCountFromFreeFloating;
        private int personalBookingsCountFromFreeFloating;
        /// <summary>
        /// Counts and times are plain int values with no unit stated here; the constructor and
        /// CreateEntity pass them through unchanged, so the unit is whatever the code filling the
        /// entity uses.
        /// </summary>
        private int maintenancesCount;
        private int maintenancesTime;
        private int bookingTime;
        private int useTime;
        private int workingHoursBookingTime;
        private int workingHoursUseTime;
        /// <summary>
        /// TravelledDistance is the only double among the figures, while the CO2 and consumption
        /// totals below are decimal; both directions of the copy keep these types, so this class
        /// does no rounding.
        /// </summary>
        private double travelledDistance;
        private int professionalAnticipation;
        private int personalAnticipation;
        /// <summary>
        /// Availability is stored as raw totals next to UseTime and WorkingHoursUseTime; no rate or
        /// ratio is derived from them anywhere in this class.
        /// </summary>
        private int carAvailability;
        private int workingHoursCarAvailability;
        private int usedSeatsCount;
        private decimal totalCo2Emission;
        private decimal totalMixedConsumption;
        private int vehicleLifetime;
        private int drivingTime;
        /// <summary>
        /// Connected is the only boolean; with the parameterless constructor it starts false, just
        /// as every other field starts at its type's default.
        /// </summary>
        private bool connected;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public VehicleMonthlyData()
        {
            // Only the validator is set here; every business field keeps its default (zero, false,
            // DateTime.MinValue for Date) until a setter is called, so an instance made this way
            // has no date or identifiers yet.
            ValidationService = new VehicleMonthlyDataValidation();
        }

        /// <summary>
        /// Constructor with entity parameter
        /// </summary>
        /// <param name="entity">Entity object that contains data from DB</param>
        public VehicleMonthlyData(VehicleMonthlyDataEntity entity) : base(entity)
        {
            // The validator is installed before any value is copied, so it is already in place
            // when the setters below run; each copy goes through the property setter and therefore
            // through NotifyObjectExpression.Set rather than straight into the field.
            ValidationService = new VehicleMonthlyDataValidation();
            // All 32 business values of the entity are copied here, one per property; CreatedDate
            // and UpdatedDate are not among them, and CreateEntity reads those from inherited
            // members instead.
            LORMEVEXLocationId = entity.LORMEVEXLocationId;
            OrganisationId = entity.OrganisationId;
            RegistrationId = entity.RegistrationId;
            Date = entity.Date;
            VehicleModelId = entity.VehicleModelId;
            VehicleType = entity.VehicleType;
            FuelType = entity.FuelType;
            // The eight booking counts are copied one by one in professional/personal pairs per
            // source, matching the pairs that CreateEntity writes back.
            ProfessionalBookingsCountFromFO = entity.ProfessionalBookingsCountFromFO;
            PersonalBookingsCountFromFO = entity.PersonalBookingsCountFromFO;
            ProfessionalBookingsCountFromBO = entity.ProfessionalBookingsCountFromBO;
            PersonalBookingsCountFromBO = entity.PersonalBookingsCountFromBO;
            ProfessionalBookingsCountFromApp = entity.ProfessionalBookingsCountFromApp;
            PersonalBookingsCountFromApp = entity.PersonalBookingsCountFromApp;
            ProfessionalBookingsCountFromFreeFloating = entity.ProfessionalBookingsCountFromFreeFloating;
            PersonalBookingsCountFromFreeFloating = entity.PersonalBookingsCountFromFreeFloating;
            MaintenancesCount = entity.MaintenancesCount;
            MaintenancesTime = entity.MaintenancesTime;
            BookingTime = entity.BookingTime;
            UseTime = entity.UseTime;
            WorkingHoursBookingTime = entity.WorkingHoursBookingTime;
            WorkingHoursUseTime = entity.WorkingHoursUseTime;
            CarAvailability = entity.CarAvailability;
            WorkingHoursCarAvailability = entity.WorkingHoursCarAvailability;
            TravelledDistance = entity.TravelledDistance;
            ProfessionalAnticipation = entity.ProfessionalAnticipation;
            PersonalAnticipation = entity.PersonalAnticipation;
            UsedSeatsCount = entity.UsedSeatsCount;
            TotalCo2Emission = entity.TotalCo2Emission;
            TotalMixedConsumption = entity.TotalMixedConsumption;
            VehicleLifetime = entity.VehicleLifetime;
            DrivingTime = entity.DrivingTime;
            // A column added to both the entity and this class must also be copied here; otherwise
            // an object loaded from the database holds the default for it, and CreateEntity writes
            // that default back.
            Connected = entity.Connected;
        }

        #endregion

        #region Business Properties


        /// <summary>
        /// Gets or sets the lormeVexLocationId
        /// </summary>
        public int LORMEVEXLocationId
        {
            // The getter returns the field with no side effect; only the setter goes through
            // NotifyObjectExpression.Set.
            get => lormeVexLocationId;
            // The setter passes the field by reference together with the property name, so the
            // notification names LORMEVEXLocationId, not the field lormeVexLocationId. Renaming the property
            // through nameof keeps the name it reports correct.
            set => NotifyObjectExpression.Set(this, ref lormeVexLocationId, value, nameof(LORMEVEXLocationId));
        }


        /// <summary>
        /// Gets or sets the organisationId
        /// </summary>
        public Guid OrganisationId
        {
            get => organisationId;
            // OrganisationId is a Guid where the other identifiers are int, but its setter follows
            // the same pattern of field by reference plus nameof.
            set => NotifyObjectExpression.Set(this, ref organisationId, value, nameof(OrganisationId));
        }

        /// <summary>
        /// Gets or sets the registrationId
        /// </summary>
        public int RegistrationId
        {
            get => registrationId;
            // RegistrationId and VehicleModelId are plain ints; the setter checks neither for zero
            // or negative values.
            set => NotifyObjectExpression.Set(this, ref registrationId, value, nameof(RegistrationId));
        }

        /// <summary>
        /// Gets or sets the vehicleModelId
        /// </summary>
        public int VehicleModelId
        {
            get => vehicleModelId;
            set => NotifyObjectExpression.Set(this, ref vehicleModelId, value, nameof(VehicleModelId));
        }

        /// <summary>
        /// Gets or sets the date
        /// </summary>
        public DateTime Date
        {
            get => date;
            // A change of Date is reported under the name Date like any other property; the setter
            // does not check which month it falls in.
            set => NotifyObjectExpression.Set(this, ref date, value, nameof(Date));
        }

        /// <summary>
        /// Gets or sets the vehicleType
        /// </summary>
        public short VehicleType
        {
            get => vehicleType;
            // The short value is passed to Set unchanged, so any short value, negative ones
            // included, is accepted here.
            set => NotifyObjectExpression.Set(this, ref vehicleType, value, nameof(VehicleType));
        }

        /// <summary>
        /// Gets or sets the fuelType
        /// </summary>
        public short FuelType
        {
            get => fuelType;
            set => NotifyObjectExpression.Set(this, ref fuelType, value, nameof(FuelType));
        }

        /// <summary>
        /// Gets or sets the ProfessionalBookingsCountFromFO
        /// </summary>
        public int ProfessionalBookingsCountFromFO
        {
            get => professionalBookingsCountFromFO;
            // Each booking-count setter pairs its own field with its own nameof; when a setter
            // line is copied for a new source, both must be changed, or the call writes one field
            // while reporting another property's name.
            set => NotifyObjectExpression.Set(this, ref professionalBookingsCountFromFO, value, nameof(ProfessionalBookingsCountFromFO));
        }

        /// <summary>
        /// Gets or sets the PersonalBookingsCountFromFO
        /// </summary>
        public int PersonalBookingsCountFromFO
        {
            get => personalBookingsCountFromFO;
            set => NotifyObjectExpression.Set(this, ref personalBookingsCountFromFO, value, nameof(PersonalBookingsCountFromFO));
        }
        /// <summary>
        /// Gets or sets the ProfessionalBookingsCountFromBO
        /// </summary>
        public int ProfessionalBookingsCountFromBO
        {
            get => professionalBookingsCountFromBO;
            set => NotifyObjectExpression.Set(this, ref professionalBookingsCountFromBO, value, nameof(ProfessionalBookingsCountFromBO));
        }

        /// <summary>
        /// Gets or sets the PersonalBookingsCountFromBO
        /// </summary>
        public int PersonalBookingsCountFromBO
        {
            get => personalBookingsCountFromBO;
            set => NotifyObjectExpression.Set(this, ref personalBookingsCountFromBO, value, nameof(PersonalBookingsCountFromBO));
        }
        /// <summary>
        /// Gets or sets the ProfessionalBookingsCountFromApp
        /// </summary>
        public int ProfessionalBookingsCountFromApp
        {
            get => professionalBookingsCountFromApp;
            set => NotifyObjectExpression.Set(this, ref professionalBookingsCountFromApp, value, nameof(ProfessionalBookingsCountFromApp));
        }

        /// <summary>
        /// Gets or sets the PersonalBookingsCountFromApp
        /// </summary>
        public int PersonalBookingsCountFromApp
        {
            get => personalBookingsCountFromApp;
            set => NotifyObjectExpression.Set(this, ref personalBookingsCountFromApp, value, nameof(PersonalBookingsCountFromApp));
        }

        /// <summary>
        /// Gets or sets the ProfessionalBookingsCountFromFreeFloating
        /// </summary>
        public int ProfessionalBookingsCountFromFreeFloating
        {
            get => professionalBookingsCountFromFreeFloating;
            set => NotifyObjectExpression.Set(this, ref professionalBookingsCountFromFreeFloating, value, nameof(ProfessionalBookingsCountFromFreeFloating));
        }

        /// <summary>
        /// Gets or sets the PersonalBookingsCountFromFreeFloating
        /// </summary>
        public int PersonalBookingsCountFromFreeFloating
        {
            get => personalBookingsCountFromFreeFloating;
            set => NotifyObjectExpression.Set(this, ref personalBookingsCountFromFreeFloating, value, nameof(PersonalBookingsCountFromFreeFloating));
        }

        /// <summary>
        /// Gets or sets the MaintenancesCount
        /// </summary>
        public int MaintenancesCount
        {
            get => maintenancesCount;
            // MaintenancesCount and MaintenancesTime are separate values; this class neither
            // derives one from the other nor keeps them consistent.
            set => NotifyObjectExpression.Set(this, ref maintenancesCount, value, nameof(MaintenancesCount));
        }

        /// <summary>
        /// Gets or sets the MaintenancesTime
        /// </summary>
        public int MaintenancesTime
        {
            get => maintenancesTime;
            set => NotifyObjectExpression.Set(this, ref maintenancesTime, value, nameof(MaintenancesTime));
        }
        /// <summary>
        /// Gets or sets the BookingTime
        /// </summary>
        public int BookingTime
        {
            get => bookingTime;
            set => NotifyObjectExpression.Set(this, ref bookingTime, value, nameof(BookingTime));
        }

        /// <summary>
        /// Gets or sets the UseTime
        /// </summary>
        public int UseTime
        {
            get => useTime;
            set => NotifyObjectExpression.Set(this, ref useTime, value, nameof(UseTime));
        }

        /// <summary>
        /// Gets or sets the WorkingHoursBookingTime
        /// </summary>
        public int WorkingHoursBookingTime
        {
            get => workingHoursBookingTime;
            // The working-hours variants of booking and use time are set independently of
            // BookingTime and UseTime; nothing here requires them to be the smaller values.
            set => NotifyObjectExpression.Set(this, ref workingHoursBookingTime, value, nameof(WorkingHoursBookingTime));
        }

        /// <summary>
        /// Gets or sets the WorkingHoursUseTime
        /// </summary>
        public int WorkingHoursUseTime
        {
            get => workingHoursUseTime;
            set => NotifyObjectExpression.Set(this, ref workingHoursUseTime, value, nameof(WorkingHoursUseTime));
        }

        /// <summary>
        /// Gets or sets the TravelledDistance
        /// </summary>
        public double TravelledDistance
        {
            get => travelledDistance;
            set => NotifyObjectExpression.Set(this, ref travelledDistance, value, nameof(TravelledDistance));
        }

        /// <summary>
        /// Gets or sets the ProfessionalAnticipation
        /// </summary>
        public int ProfessionalAnticipation
        {
            get => professionalAnticipation;
            set => NotifyObjectExpression.Set(this, ref professionalAnticipation, value, nameof(ProfessionalAnticipation));
        }

        /// <summary>
        /// Gets or sets the PersonalAnticipation
        /// </summary>
        public int PersonalAnticipation
        {
            get => personalAnticipation;
            set => NotifyObjectExpression.Set(this, ref personalAnticipation, value, nameof(PersonalAnticipation));
        }
        /// <summary>
        /// Gets or sets the CarAvailability
        /// </summary>
        public int CarAvailability
        {
            get => carAvailability;
            // CarAvailability has no link in this class to UseTime; a ratio such as 120 of 480
            // giving 0.25 would have to be computed by the caller.
            set => NotifyObjectExpression.Set(this, ref carAvailability, value, nameof(CarAvailability));
        }

        /// <summary>
        /// Gets or sets the WorkingHoursCarAvailability
        /// </summary>
        public int WorkingHoursCarAvailability
        {
            get => workingHoursCarAvailability;
            set => NotifyObjectExpression.Set(this, ref workingHoursCarAvailability, value, nameof(WorkingHoursCarAvailability));
        }

        /// <summary>
        /// Gets or sets the UsedSeatsCount
        /// </summary>
        public int UsedSeatsCount
        {
            get => usedSeatsCount;
            // UsedSeatsCount is an int like the other counts and is accepted as given, including
            // zero.
            set => NotifyObjectExpression.Set(this, ref usedSeatsCount, value, nameof(UsedSeatsCount));
        }

        /// <summary>
        /// Gets or sets the TotalCo2Emission
        /// </summary>
        public decimal TotalCo2Emission
        {
            get => totalCo2Emission;
            // TotalCo2Emission and TotalMixedConsumption are decimal, so values copied in from the
            // entity keep their exact decimal digits in this object.
            set => NotifyObjectExpression.Set(this, ref totalCo2Emission, value, nameof(TotalCo2Emission));
        }

        /// <summary>
        /// Gets or sets the TotalMixedConsumption
        /// </summary>
        public decimal TotalMixedConsumption
        {
            get => totalMixedConsumption;
            set => NotifyObjectExpression.Set(this, ref totalMixedConsumption, value, nameof(TotalMixedConsumption));
        }

        /// <summary>
        /// Gets or sets the VehicleLifetime
        /// </summary>
        public int VehicleLifetime
        {
            get => vehicleLifetime;
            // VehicleLifetime and DrivingTime are stored as given; no unit conversion happens in
            // either direction.
            set => NotifyObjectExpression.Set(this, ref vehicleLifetime, value, nameof(VehicleLifetime));
        }

        /// <summary>
        /// Gets or sets the DrivingTime
        /// </summary>
        public int DrivingTime
        {
            get => drivingTime;
            set => NotifyObjectExpression.Set(this, ref drivingTime, value, nameof(DrivingTime));
        }

        /// <summary>
        /// Gets or sets the Connected status
        /// </summary>
        public bool Connected
        {
            get => connected;
            // The setter itself does no checking; the only validation hook in this class is the
            // VehicleMonthlyDataValidation set in the constructors.
            set => NotifyObjectExpression.Set(this, ref connected, value, nameof(Connected));
        }

        #endregion


        /// <summary>
        /// Gets VehicleMonthlyDataEntity
        /// </summary>
        public override VehicleMonthlyDataEntity CreateEntity()
        {
            // Builds a new entity on each call from the current property values; since all copied
            // values are value types, later changes to this object do not reach an entity already
            // returned, and changes to that entity do not come back. CreatedDate and UpdatedDate
            // come from inherited members through this, the only two values not backed by a field
            // of this class.
            return new VehicleMonthlyDataEntity()
            {
                LORMEVEXLocationId = LORMEVEXLocationId,
                OrganisationId = OrganisationId,
                RegistrationId = RegistrationId,
                Date = Date,
                VehicleModelId = VehicleModelId,
                VehicleType = VehicleType,
                FuelType = FuelType,
                ProfessionalBookingsCountFromFO = ProfessionalBookingsCountFromFO,
                PersonalBookingsCountFromFO = PersonalBookingsCountFromFO,
                ProfessionalBookingsCountFromBO = ProfessionalBookingsCountFromBO,
                PersonalBookingsCountFromBO = PersonalBookingsCountFromBO,
                ProfessionalBookingsCountFromApp = ProfessionalBookingsCountFromApp,
                PersonalBookingsCountFromApp = PersonalBookingsCountFromApp,
                ProfessionalBookingsCountFromFreeFloating = ProfessionalBookingsCountFromFreeFloating,
                PersonalBookingsCountFromFreeFloating = PersonalBookingsCountFromFreeFloating,
                MaintenancesCount = MaintenancesCount,
                MaintenancesTime = MaintenancesTime,
                BookingTime = BookingTime,
                UseTime = UseTime,
                WorkingHoursBookingTime = WorkingHoursBookingTime,
                WorkingHoursUseTime = WorkingHoursUseTime,
                TravelledDistance = TravelledDistance,
                ProfessionalAnticipation = ProfessionalAnticipation,
                PersonalAnticipation = PersonalAnticipation,
                UsedSeatsCount = UsedSeatsCount,
                TotalCo2Emission = TotalCo2Emission,
                TotalMixedConsumption = TotalMixedConsumption,
                VehicleLifetime = VehicleLifetime,
                CarAvailability = CarAvailability,
                WorkingHoursCarAvailability = WorkingHoursCarAvailability,
                DrivingTime = DrivingTime,
                Connected = Connected,
                CreatedDate = this.CreatedDate,
                UpdatedDate = this.UpdatedDate
            };
        }
    }
}
