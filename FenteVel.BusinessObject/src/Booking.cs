/*
 * Represents one booking as a business object built from a BookingEntity. The entity constructor
 * copies the stored columns, and the wider overloads chain to it before attaching the related
 * person, vehicle, parking, contract, rate, invoices, journey steps and passengers. Many read-only
 * members are derived on each read from this shared state: pending dates override stored ones, the
 * start and end odometer lengths give the effective distance, and that distance, the vehicle's
 * emission figure and the accepted passenger seats give the carbon shares. Journey-step values are
 * read from the step with the highest Step number. Distance properties pass through
 * ToCurrentCultureUnitSystem whenever they are set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using FenteVel.BusinessObject.Link;
using FenteVel.BusinessObject.Resources.Billing;
using FenteVel.BusinessObject.Resources.Bookings;
using FenteVel.BusinessObject.Resources.Contracts;
using FenteVel.BusinessObject.Resources.EcoDrivingScores;
using FenteVel.BusinessObject.Resources.MaintenanceCategories;
using FenteVel.BusinessObject.Resources.Parking;
using FenteVel.BusinessObject.Resources.Persons;
using FenteVel.BusinessObject.Resources.RateTypes;
using FenteVel.BusinessObject.Resources.Vehicles;
using FenteVel.BusinessObject.Validation.Booking;
using FenteVel.Entities;
using FenteVel.Entities.Extensions;
using TalraLor.BusinessObject;
using LORMEVEX.BusinessObject;
using DaldeZo.Library.QuantityUnits;
using DaldeZo.Library.QuantityUnits.Attributes.Default;
using UnitsNet;

namespace FenteVel.BusinessObject
{
	/// <summary>
	/// Derives from BaseBusinessObject over BookingEntity. The base receives an entity only through
	/// the entity constructor and the overloads chained to it.
	/// </summary>
	public class Booking : BaseBusinessObject<BookingEntity>
	{
		/// <summary>
		/// Backing field for EstimatedDistance. It is written only through the property setter, so
		/// it always holds the value returned by the culture conversion; until assigned it keeps
		/// the struct's default value.
		/// </summary>
		private Length estimatedDistance;

		/// <summary>
		/// Backing fields for StartDistance and EndDistance. A null here means no odometer reading,
		/// which makes EffectiveDistance and CarbonDioxide null.
		/// </summary>
		private Length? startDistance;

		private Length? endDistance;

		/// <summary>
		/// Leaves Passengers and JourneySteps null, so the journey-derived getters return null and
		/// the passenger counts return zero until they are assigned.
		/// </summary>
		public Booking()
		{
		}

		public Booking(BookingEntity entity)
			: base(entity)
		{
			// The validation service is set only when built from an entity. The parameterless
			// constructor leaves it unset.
			ValidationService = new BookingValidation();

			// Only stored columns are copied. BluetoothIdentifier, PreAuthorizationPrice,
			// ReassignedBookingCode, ReassignmentReason, AtypicalReason, AtypicalConfirmUrl,
			// AtypicalConfirmationId and DelayReasonDisplay are not read from the entity and keep
			// their defaults. Computed members need no copy, because they read these properties on
			// demand.
			Id = entity.Id;
			Code = entity.Code;
			Type = entity.Type;
			Status = entity.Status;
			AwaitSendingDate = entity.AwaitSendingDate;
			// Assigning through the property rather than the field runs the culture unit
			// conversion on the stored distance. StartDistance and EndDistance below are handled
			// the same way.
			EstimatedDistance = entity.EstimatedDistance;
			VehicleTrunkCapacity = entity.VehicleTrunkCapacity;
			VehicleSeats = entity.VehicleSeats;
			Reason = entity.Reason;
			CreatedBy = entity.CreatedBy;
			CreatedDate = entity.CreatedDate;
			TheoreticalPrice = entity.TheoreticalPrice;
			TheoreticalPriceKilometer = entity.TheoreticalPriceKilometer;
			TheoreticalPriceHour = entity.TheoreticalPriceHour;
			Price = entity.Price;
			PriceKilometer = entity.PriceKilometer;
			PriceHour = entity.PriceHour;
			// Each theoretical date arrives as a local and universal pair, each with a pending
			// counterpart. The Expected properties choose between them later.
			TheoreticalStartDateLocal = entity.TheoreticalStartDateLocal;
			PendingTheoreticalStartDateLocal = entity.PendingTheoreticalStartDateLocal;
			TheoreticalStartDateUniversal = entity.TheoreticalStartDateUniversal;
			PendingTheoreticalStartDateUniversal = entity.PendingTheoreticalStartDateUniversal;
			TheoreticalEndDateLocal = entity.TheoreticalEndDateLocal;
			PendingTheoreticalEndDateLocal = entity.PendingTheoreticalEndDateLocal;
			TheoreticalEndDateUniversal = entity.TheoreticalEndDateUniversal;
			PendingTheoreticalEndDateUniversal = entity.PendingTheoreticalEndDateUniversal;
			EffectiveStartDateLocal = entity.EffectiveStartDateLocal;
			EffectiveStartDateUniversal = entity.EffectiveStartDateUniversal;
			EffectiveEndDateLocal = entity.EffectiveEndDateLocal;
			EffectiveEndDateUniversal = entity.EffectiveEndDateUniversal;
			ActivityCenter = entity.ActivityCenter;
			ActivityCenterComplement = entity.ActivityCenterComplement;
			StartTimeout = entity.StartTimeout;
			EndTimeout = entity.EndTimeout;
			ToleranceDelay = entity.ToleranceDelay;
			GeofencingEnabled = entity.GeofencingEnabled;
			EcoDrivingEnabled = entity.EcoDrivingEnabled;
			StartDistance = entity.StartDistance;
			EndDistance = entity.EndDistance;
			NotStart = entity.NotStart;
			HousingForceStop = entity.HousingForceStop;
			CommentManager = entity.CommentManager;
			CommentSubscriber = entity.CommentSubscriber;
			StartEnergyPercentageLeft = entity.StartEnergyPercentageLeft;
			EndEnergyPercentageLeft = entity.EndEnergyPercentageLeft;
			EnergyPercentageUsed = entity.EnergyPercentageUsed;
			ReminderTime = entity.ReminderTime;
			AttachmentCenter = entity.AttachmentCenter;
			PaymentByDebitCard = entity.PaymentByDebitCard;
			ToInvoice = entity.ToInvoice;
			ReassignedBookingId = entity.ReassignedBookingId;
			IsSimulated = entity.IsSimulated;
			CancellationReason = entity.CancellationReason;
			FirstAPC = entity.FirstAPC;
			LastAPC = entity.LastAPC;
			RateCategoryId = entity.RateCategoryId;
			IsAtypical = entity.IsAtypical;
			IsManagerValidationRequired = entity.IsManagerValidationRequired;
			IsCarpooling = entity.IsCarpooling;
			PinCode = entity.PinCode;
			CarSharingMode = entity.CarSharingMode;
			RecurrenceId = entity.RecurrenceId;
			RateId = entity.RateId;
			CarpoolingDetourTolerance = entity.CarpoolingDetourTolerance;
			TheoreticalTravelTime = entity.TheoreticalTravelTime;
			WaitingForUpdate = entity.WaitingForUpdate;
			// IsLate reads this flag first, so it must be copied for lateness to be computed at
			// all.
			IsConnected = entity.IsConnected;
		}

		/// <summary>
		/// Chains to the entity constructor first, so the scalar copy and the validation service
		/// are in place before the related objects are attached. Each argument is stored as given,
		/// including null.
		/// </summary>
		public Booking(BookingEntity entity, Person person, Vehicle vehicle, Parking parking, Contract contract,
			RateType rateType, EcoDrivingScore ecoDrivingScore, List<Invoice> invoices,
			MaintenanceCategory maintenanceCategory, List<JourneyStep> journeySteps)
			: this(entity)
		{
			Person = person;
			Vehicle = vehicle;
			Parking = parking;
			Contract = contract;
			RateType = rateType;
			EcoDrivingScore = ecoDrivingScore;
			Invoices = invoices;
			MaintenanceCategory = maintenanceCategory;
			// Passengers has not been assigned at this point, so this always starts an empty list.
			// The overload with passengers then replaces it.
			Passengers = Passengers == null ? new List<Passenger>() : Passengers;
			JourneySteps = journeySteps;
		}

		/// <summary>
		/// Runs the related-object overload, which sets Passengers to an empty list, and then
		/// overwrites it with the given list. A null argument therefore leaves Passengers null.
		/// </summary>
		public Booking(BookingEntity entity, Person person, Vehicle vehicle, Parking parking, Contract contract,
			RateType rateType, EcoDrivingScore ecoDrivingScore, List<Invoice> invoices,
			MaintenanceCategory maintenanceCategory, List<JourneyStep> journeySteps, List<Passenger> passengers)
			: this(entity, person, vehicle, parking, contract, rateType, ecoDrivingScore, invoices, maintenanceCategory,
				journeySteps)
		{
			Passengers = passengers;
		}

		/// <summary>
		/// Attaches only the journey steps. Vehicle and Passengers stay null, so IsLate returns
		/// null, CarbonDioxide gives 0 when both distances exist, and the passenger counts are
		/// zero.
		/// </summary>
		public Booking(BookingEntity entity, List<JourneyStep> journeySteps)
			: this(entity)
		{
			JourneySteps = journeySteps;
		}

		public Guid Id { get; set; }

		public Guid? CreatedBy { get; set; }

		public DateTime CreatedDate { get; set; }

		public string BluetoothIdentifier { get; set; }

		[Display(Name = nameof(BookingResource.Reason_Display), ResourceType = typeof(BookingResource))]
		public string Reason { get; set; }

		[Display(Name = nameof(BookingResource.Code_Display), ResourceType = typeof(BookingResource))]
		public string Code { get; set; }

		[Display(Name = nameof(BookingResource.Type_Display), ResourceType = typeof(BookingResource))]
		public BookingType Type { get; set; }

		/// <summary>
		/// TypeDisplay and StatusDisplay render the enum member name through ToString and reuse the
		/// label of the property they mirror.
		/// </summary>
		[Display(Name = nameof(BookingResource.Type_Display), ResourceType = typeof(BookingResource))]
		public string TypeDisplay => Type.ToString();

		[Display(Name = nameof(BookingResource.Status_Display), ResourceType = typeof(BookingResource))]
		public BookingStatus Status { get; set; }

		public DateTime? AwaitSendingDate { get; set; }

		[Display(Name = nameof(BookingResource.Status_Display), ResourceType = typeof(BookingResource))]
		public string StatusDisplay => Status.ToString();

		[Display(Name = nameof(BookingResource.TheoreticalStartDate_Display), ResourceType = typeof(BookingResource))]
		public DateTime TheoreticalStartDateLocal { get; set; }

		public DateTime? PendingTheoreticalStartDateLocal { get; set; }

		/// <summary>
		/// A pending start date, when set, takes the place of the stored theoretical one.
		/// </summary>
		public DateTime ExpectedTheoreticalStartDateLocal
			=> PendingTheoreticalStartDateLocal ?? TheoreticalStartDateLocal;

		public DateTime TheoreticalStartDateUniversal { get; set; }

		public DateTime? PendingTheoreticalStartDateUniversal { get; set; }

		/// <summary>
		/// ExpectedTheoreticalDuration subtracts this from ExpectedTheoreticalEndDateUniversal, so
		/// a pending start changes the expected duration.
		/// </summary>
		public DateTime ExpectedTheoreticalStartDateUniversal
			=> PendingTheoreticalStartDateUniversal ?? TheoreticalStartDateUniversal;

		[Display(Name = nameof(BookingResource.TheoreticalEndDate_Display), ResourceType = typeof(BookingResource))]
		public DateTime TheoreticalEndDateLocal { get; set; }

		public DateTime? PendingTheoreticalEndDateLocal { get; set; }

		/// <summary>
		/// Example: a stored end of 18:00 with a pending end of 19:30 gives 19:30; with no pending
		/// end it gives 18:00.
		/// </summary>
		public DateTime ExpectedTheoreticalEndDateLocal => PendingTheoreticalEndDateLocal ?? TheoreticalEndDateLocal;

		public DateTime TheoreticalEndDateUniversal { get; set; }

		public DateTime? PendingTheoreticalEndDateUniversal { get; set; }

		public DateTime ExpectedTheoreticalEndDateUniversal
			=> PendingTheoreticalEndDateUniversal ?? TheoreticalEndDateUniversal;

		/// <summary>
		/// Effective dates stay null until set. EffectiveDuration needs both universal values and
		/// falls back to an empty string otherwise.
		/// </summary>
		[Display(Name = nameof(BookingResource.EffectiveStartDate_Display), ResourceType = typeof(BookingResource))]
		public DateTime? EffectiveStartDateLocal { get; set; }

		public DateTime? EffectiveStartDateUniversal { get; set; }

		[Display(Name = nameof(BookingResource.EffectiveEndDate_Display), ResourceType = typeof(BookingResource))]
		public DateTime? EffectiveEndDateLocal { get; set; }

		public DateTime? EffectiveEndDateUniversal { get; set; }

		[Display(Name = nameof(BookingResource.EffectiveDuration_Display), ResourceType = typeof(BookingResource))]
		public string EffectiveDuration
		{
			get
			{
				if (EffectiveStartDateUniversal != null && EffectiveEndDateUniversal != null)
				{
					var duration = (DateTime)EffectiveEndDateUniversal - (DateTime)EffectiveStartDateUniversal;

					// Casting to int truncates toward zero. For example, 90.9 minutes shows as
					// "01h30".
					var hours = (int)(duration.TotalMinutes / 60);

					// The remainder is taken on TotalMinutes, so seconds are dropped. An end
					// before the start gives negative parts, for example -90 minutes gives -1 and
					// -30, which D2 prints as "-01h-30".
					var minutes = (int)(duration.TotalMinutes % 60);

					// Hours are not capped at 24. A 50 hour span shows as "50h00", and from 100
					// hours on D2 simply prints more digits.
					return $"{hours:D2}h{minutes:D2}";
				}

				// Returned when either effective date is missing, so a booking that has not
				// started or not ended shows a blank duration.
				return string.Empty;
			}
		}

		[Display(Name = nameof(BookingResource.TheoreticalDuration_Display), ResourceType = typeof(BookingResource))]
		public string TheoreticalDuration
		{
			get
			{
				// This uses the universal dates, so a daylight-saving change between local start
				// and end does not skew the result.
				var duration = TheoreticalEndDateUniversal - TheoreticalStartDateUniversal;

				// This uses the stored theoretical dates, not the pending ones. Example: 08:00 to
				// 17:45 universal is 585 minutes, giving 9 hours and 45 minutes, shown as "09h45".
				var hours = (int)(duration.TotalMinutes / 60);

				var minutes = (int)(duration.TotalMinutes % 60);

				return $"{hours:D2}h{minutes:D2}";
			}
		}

		[Display(Name = nameof(BookingResource.EstimatedKilometers_Display), ResourceType = typeof(BookingResource))]
		[Obsolete(
			"Use EstimatedDistance instead in order to support other measurment systems")]
		public int EstimatedKilometers
		{
			// Reading returns an integer kilometer value through ToIntKilometers, whatever unit
			// the stored length uses after conversion.
			get { return EstimatedDistance.ToIntKilometers(); }

			// The obsolete integer setter always takes kilometers, whatever the culture.
			set { EstimatedDistance = new Length(value, UnitsNet.Units.LengthUnit.Kilometer); }
		}

		[Display(Name = nameof(BookingResource.EstimatedDistance_Display), ResourceType = typeof(BookingResource))]
		[CultureUnitSystemLengthDefault]
		public Length EstimatedDistance
		{
			get => estimatedDistance;
			// The value is converted to the current culture's unit system on every set. Reading it
			// back may return another unit than the one assigned.
			set => estimatedDistance = this.ToCurrentCultureUnitSystem(nameof(EstimatedDistance), value);
		}

		[Display(Name = nameof(BookingResource.TrunkCapacity_Display), ResourceType = typeof(BookingResource))]
		public VehicleTrunkCapacity? VehicleTrunkCapacity { get; set; }

		[Display(Name = nameof(BookingResource.Seats_Display), ResourceType = typeof(BookingResource))]
		public byte? VehicleSeats { get; set; }

		/// <summary>
		/// The theoretical price and its per-kilometer and per-hour parts are not nullable, while
		/// Price, PriceKilometer and PriceHour are, so a booking can carry a theoretical price
		/// without an actual one.
		/// </summary>
		[Display(Name = nameof(BookingResource.TheoreticalPrice_Display), ResourceType = typeof(BookingResource))]
		public decimal TheoreticalPrice { get; set; }

		/// <summary>
		/// This is not read from the entity, so it is zero after every constructor until a caller
		/// sets it.
		/// </summary>
		public decimal PreAuthorizationPrice { get; set; }

		public decimal TheoreticalPriceKilometer { get; set; }

		public decimal TheoreticalPriceHour { get; set; }

		[Display(Name = nameof(BookingResource.Price_Display), ResourceType = typeof(BookingResource))]
		public decimal? Price { get; set; }

		public decimal? PriceKilometer { get; set; }

		public decimal? PriceHour { get; set; }

		/// <summary>
		/// The timeouts are nullable. IsLate turns a null EndTimeout into zero through
		/// GetValueOrDefault, which leaves only the 60 second margin.
		/// </summary>
		public short? StartTimeout { get; set; }

		public short? EndTimeout { get; set; }

		public short ToleranceDelay { get; set; }

		/// <summary>
		/// Indique si le géofencing est activé
		/// </summary>
		public bool GeofencingEnabled { get; set; }

		public bool EcoDrivingEnabled { get; set; }

		[Display(Name = nameof(BookingResource.StartKilometer_Display), ResourceType = typeof(BookingResource))]
		[Obsolete(
			"Use StartDistance instead in order to support other measurment systems")]
		public int? StartKilometer
		{
			// The null-conditional call returns null when StartDistance is null.
			get { return StartDistance?.ToIntKilometers(); }

			// A null int clears StartDistance. Any number is taken as kilometers and goes on to
			// the StartDistance setter, which converts it.
			set { StartDistance = value == null ? (Length?)null : new Length(value.Value, UnitsNet.Units.LengthUnit.Kilometer); }
		}

		[Display(Name = nameof(BookingResource.StartDistance_Display), ResourceType = typeof(BookingResource))]
		[CultureUnitSystemLengthDefault]
		public Length? StartDistance
		{
			get => startDistance;
			// A null value is kept as null and is not converted.
			set => startDistance = value == null ? (Length?)null : this.ToCurrentCultureUnitSystem(nameof(StartDistance), value.Value);
		}

		[Display(Name = nameof(BookingResource.EndKilometer_Display), ResourceType = typeof(BookingResource))]
		[Obsolete(
			"Use EndDistance instead in order to support other measurment systems")]
		public int? EndKilometer
		{
			get { return EndDistance?.ToIntKilometers(); }

			// Mirrors StartKilometer: null clears EndDistance, and any number is read as
			// kilometers before the EndDistance setter converts it.
			set { EndDistance = value == null ? (Length?)null : new Length(value.Value, UnitsNet.Units.LengthUnit.Kilometer); }
		}

		[Display(Name = nameof(BookingResource.EndDistance_Display), ResourceType = typeof(BookingResource))]
		[CultureUnitSystemLengthDefault]
		public Length? EndDistance
		{
			get => endDistance;
			// Same null rule as StartDistance: null is stored as null, and any other value is
			// converted.
			set => endDistance = value == null ? (Length?)null : this.ToCurrentCultureUnitSystem(nameof(EndDistance), value.Value);
		}

		/// <summary>
		/// Null whenever either odometer reading is missing. Otherwise the effective length is
		/// turned into whole kilometers.
		/// </summary>
		[Display(Name = nameof(BookingResource.EffectiveKilometer_Display), ResourceType = typeof(BookingResource))]
		[Obsolete(
			"Use EffectiveDistance instead in order to support other measurment systems")]
		public int? EffectiveKilometer => EffectiveDistance != null ? EffectiveDistance.ToIntKilometers() : null;

		[Display(Name = nameof(BookingResource.EffectiveDistance_Display), ResourceType = typeof(BookingResource))]
		[CultureUnitSystemLengthDefault]
		public Length? EffectiveDistance
		{
			get
			{
				if (StartDistance != null && EndDistance != null)
				{
					// End minus start, so an end reading below the start gives a negative length.
					// UnitsNet subtracts across units, for example 12 km minus 2000 m is 10 km.
					// GetCarbonDioxide makes the same subtraction, so its result would be negative
					// as well.
					return EndDistance.Value - StartDistance.Value;
				}

				return null;
			}
		}

		[Display(Name = nameof(BookingResource.NotStart_Display), ResourceType = typeof(BookingResource))]
		public bool NotStart { get; set; }

		/// <summary>
		/// Returns null, not false, when Vehicle is unset, so an unknown state stays distinct from
		/// an on-time booking.
		/// </summary>
		public bool? IsLate
		{
			get
			{
				// Example: a confirmed booking ending in theory at 18:00 local with EndTimeout 300
				// is late only if its local effective end is after 18:06:00. A null effective end
				// makes the lifted comparison false.
				if (Vehicle != null)
				{
					// Only connected bookings of the other types can be late. The booking's
					// EndTimeout seconds plus a 60 second margin are allowed past the theoretical
					// end. A finished (Confirmed) booking compares the local effective end. A
					// running booking compares UtcNow with the universal theoretical end.
					return IsConnected
					       && Type != BookingType.Unlimited
					       && Type != BookingType.SingleAutonomous
					       && ((Status == BookingStatus.Confirmed
					            && (EffectiveEndDateLocal > TheoreticalEndDateLocal.AddSeconds(EndTimeout.GetValueOrDefault() + 60)))
					           || (Status == BookingStatus.InProgress
					               && DateTime.UtcNow > TheoreticalEndDateUniversal.AddSeconds(
						               EndTimeout.GetValueOrDefault() + 60)));
				}

				return null;
			}
		}

		[Display(Name = nameof(BookingResource.HousingForceStop_Display), ResourceType = typeof(BookingResource))]
		public bool HousingForceStop { get; set; }

		[Display(Name = nameof(BookingResource.CommentManager_Display), ResourceType = typeof(BookingResource))]
		public string CommentManager { get; set; }

		[Display(Name = nameof(BookingResource.CommentSubscriber_Display), ResourceType = typeof(BookingResource))]
		public string CommentSubscriber { get; set; }

		/// <summary>
		/// The start, end and used energy values are stored as given from the entity. Nothing here
		/// derives one from the others.
		/// </summary>
		[Display(Name = nameof(BookingResource.StartEnergyPercentageLeft_Display), ResourceType = typeof(BookingResource))]
		public short? StartEnergyPercentageLeft { get; set; }

		[Display(Name = nameof(BookingResource.EndEnergyPercentageLeft_Display), ResourceType = typeof(BookingResource))]
		public short? EndEnergyPercentageLeft { get; set; }

		[Display(Name = nameof(BookingResource.EnergyPercentageUsed_Display), ResourceType = typeof(BookingResource))]
		public short? EnergyPercentageUsed { get; set; }

		[Display(Name = nameof(PersonResource.ActivityCenter_Display), ResourceType = typeof(PersonResource))]
		public string ActivityCenter { get; set; }

		[Display(Name = nameof(PersonResource.ActivityCenterComplement_Display), ResourceType = typeof(PersonResource))]
		public string ActivityCenterComplement { get; set; }

		public short ReminderTime { get; set; }

		public Guid? ReassignedBookingId { get; set; }

		public string ReassignedBookingCode { get; set; }

		[Display(Name = nameof(BookingResource.PaymentByDebitCard_Display), ResourceType = typeof(BookingResource))]
		public bool PaymentByDebitCard { get; set; }

		/// <summary>
		/// Both reasons share the ReassignmentReason enum, but only CancellationReason is copied
		/// from the entity.
		/// </summary>
		public ReassignmentReason? CancellationReason { get; set; }

		public ReassignmentReason? ReassignmentReason { get; set; }

		public DateTime? FirstAPC { get; set; }

		public DateTime? LastAPC { get; set; }

		/// <summary>
		/// This is null until both StartDistance and EndDistance are set. It is computed from
		/// Vehicle on every read.
		/// </summary>
		[Display(Name = nameof(BookingResource.CarbonDioxide_Display), ResourceType = typeof(BookingResource))]
		public decimal? CarbonDioxide => GetCarbonDioxide(StartDistance, EndDistance, Vehicle);

		/// <summary>
		/// Shares the CarbonDioxide label. Example: a total of 12 with two accepted, present
		/// round-trip seats gives 12 / 6 on each leg, so the driver gets 4.
		/// </summary>
		[Display(Name = nameof(BookingResource.CarbonDioxide_Display), ResourceType = typeof(BookingResource))]
		public decimal? DriverCarbonDioxide
		{
			get
			{
				// Sums NumberPlaces of accepted passengers who are not absent on the outbound leg,
				// with round trips counted on both legs. A null Passengers list makes the sum
				// null.
				var passengersOutbound = Passengers?.Where(p => (p.TripType == TripType.RoundTrip || p.TripType == TripType.Outbound)
				                                                && p.Status == PassengerStatus.Accepted && !p.IsAbsent)
					.Sum(p => p.NumberPlaces);

				var passengersReturn = Passengers?.Where(p => (p.TripType == TripType.RoundTrip || p.TripType == TripType.Return)
				                                              && p.Status == PassengerStatus.Accepted && !p.IsAbsent)
					.Sum(p => p.NumberPlaces);
				// A null Passengers list counts as zero passengers on each leg, so the driver
				// carries the full amount.
				return GetDriverCarbonDioxide(CarbonDioxide, passengersOutbound ?? 0, passengersReturn ?? 0);
			}
		}

		public string CarbonDioxideDisplay
		{
			get
			{
				// The early return gives the same null that the null-conditional call below would
				// give.
				if (CarbonDioxide == null)
				{
					return null;
				}

				// The "0.##" format keeps at most two decimals and drops trailing zeros, for
				// example 4.5 stays "4.5" and 4.567 becomes "4.57". It uses the current culture's
				// decimal separator.
				return CarbonDioxide?.ToString("0.##");
			}
		}

		public decimal? PassengerOutboundCarbonDioxide
		{
			get
			{
				// Unlike DriverCarbonDioxide, this count includes absent confirmed passengers. The
				// two values can therefore disagree about how many shares exist.
				var passengersOutbound = Passengers?.Where(p => (p.TripType == TripType.RoundTrip || p.TripType == TripType.Outbound)
				                                                && p.Status == PassengerStatus.Accepted).Sum(p => p.NumberPlaces) ?? 0;

				// It returns null when no distance is known or no confirmed outbound seat exists,
				// because no passenger share applies.
				if (CarbonDioxide == null || passengersOutbound <= 0)
				{
					return null;
				}

				// Half of the total belongs to the outbound leg and is split among the seats plus
				// the driver. Example: 12 with three outbound seats gives 12 / (2 × 4) = 1.5.
				return CarbonDioxide / (decimal)(2 * (passengersOutbound + 1));
			}
		}

		public decimal? PassengerReturnCarbonDioxide
		{
			get
			{
				var passengersReturn = Passengers?.Where(p => (p.TripType == TripType.RoundTrip || p.TripType == TripType.Return)
				                                              && p.Status == PassengerStatus.Accepted).Sum(p => p.NumberPlaces) ?? 0;

				// Same rule as the outbound share, applied to return and round-trip seats.
				if (CarbonDioxide == null || passengersReturn <= 0)
				{
					return null;
				}

				// Example: 12 with one return seat gives 12 / 4 = 3.
				return CarbonDioxide / (decimal)(2 * (passengersReturn + 1));
			}
		}

		public Guid? RateCategoryId { get; set; }

		[Display(Name = nameof(VehicleResource.AttachmentCenter_Display), ResourceType = typeof(VehicleResource))]
		public string AttachmentCenter { get; set; }

		/// <summary>
		/// The related objects are filled only by the wider constructors or by callers. Vehicle
		/// gates IsLate and supplies the emission figure for CarbonDioxide.
		/// </summary>
		[Display(Name = nameof(PersonResource.PersonRoleType_Subscriber), ResourceType = typeof(PersonResource))]
		public Person Person { get; set; }

		[Display(Name = nameof(VehicleResource.Vehicle_Display), ResourceType = typeof(VehicleResource))]
		public Vehicle Vehicle { get; set; }

		[Display(Name = nameof(ContractResource.Contract_Display), ResourceType = typeof(ContractResource))]
		public Contract Contract { get; set; }

		[Display(Name = nameof(RateTypeResource.RateType_Display), ResourceType = typeof(RateTypeResource))]
		public RateType RateType { get; set; }

		[Display(Name = nameof(EcoDrivingScoreResource.EcoDriving_Display), ResourceType = typeof(EcoDrivingScoreResource))]
		public EcoDrivingScore EcoDrivingScore { get; set; }

		[Display(Name = nameof(ParkingResource.Parking_Display), ResourceType = typeof(ParkingResource))]
		public Parking Parking { get; set; }

		[Display(Name = nameof(MaintenanceCategoryResource.MaintenanceCategory_Display), ResourceType = typeof(MaintenanceCategoryResource))]
		public MaintenanceCategory MaintenanceCategory { get; set; }

		[Display(Name = nameof(InvoiceResource.Invoice_Display), ResourceType = typeof(InvoiceResource))]
		public List<Invoice> Invoices { get; set; }

		public string AtypicalConfirmUrl { get; set; }

		public AtypicalDetectionConditions? AtypicalReason { get; set; }

		public bool IsAtypical { get; set; }

		public bool IsManagerValidationRequired { get; set; }

		public int? DestinationLocationId
		{
			get
			{
				// The guard matters because Last throws on an empty sequence.
				if (JourneySteps == null || !JourneySteps.Any())
				{
					return null;
				}

				var steps = JourneySteps;

				// The steps are sorted by Step because the list order is not relied on. Ties keep
				// their list order, and the last of them wins.
				return steps?.OrderBy(obj => obj.Step)
					.Select(obj => obj?.Location?.Id)
					.Last();
			}
		}

		[Display(Name = nameof(BookingResource.Carpooling), ResourceType = typeof(BookingResource))]
		public bool IsCarpooling { get; set; }

		[Display(Name = nameof(BookingResource.ReturnDate_Display), ResourceType = typeof(BookingResource))]
		public DateTime? ReturnDate
		{
			get
			{
				// The value comes from the highest Step. If that step has no ReturnDate, the
				// result is null even when an earlier step has one.
				if (JourneySteps == null || !JourneySteps.Any())
				{
					return null;
				}

				return JourneySteps.OrderBy(obj => obj.Step)
					.Select(obj => obj.ReturnDate)
					.Last();
			}
		}

		[Obsolete(
			"Use the signature with Length parameters instead in order to support other measurment systems")]
		public static decimal? GetCarbonDioxide(int? startKilometer, int? endKilometer, VehicleBase vehicle)
		{
			// Wraps each integer as kilometers and delegates to the Length overload. A missing
			// reading stays null.
			return GetCarbonDioxide(startKilometer != null ? Length.FromKilometers(startKilometer.Value) : (Length?)null,
				endKilometer != null ? Length.FromKilometers(endKilometer.Value) : (Length?)null, vehicle);
		}

		public static decimal? GetCarbonDioxide(Length? startDistance, Length? endDistance, VehicleBase vehicle)
		{
			// The vehicle's CarboneDioxide figure is divided by this factor and then multiplied by
			// the kilometers. Example: readings of 1000 and 1150 km give 150, and a figure of
			// 120000 gives 120, so the result is 18000.
			var factor = 1000;

			if (startDistance != null && endDistance != null)
			{
				// Both readings are converted to kilometers before subtracting, so mixed units
				// work. The double difference is then cast to decimal.
				var kilometer = (decimal)(endDistance.Value.Kilometers - startDistance.Value.Kilometers);

				// CarboneDioxide is divided by an int, so if it is an integer type the division
				// truncates. For example, 130 / 1000 would give 0.
				var carDioxideInGram = vehicle?.Registration?.Vehicle?.Car?.CarboneDioxide / factor;

				var carDioxide = kilometer * carDioxideInGram;

				// When the vehicle chain or its CarboneDioxide is null, the result is 0 rather
				// than null. A caller can then tell "no odometer readings" (null) apart from "no
				// emission data" (0).
				return carDioxide ?? 0;
			}

			return null;
		}

		/// <summary>
		/// Splits the total into two halves, one per leg, and gives the driver one share of each.
		/// Example: 12 with two outbound seats and none on return gives 12 / 6 + 12 / 2 = 8.
		/// </summary>
		public static decimal? GetDriverCarbonDioxide(decimal? carbonDioxide, int passengerCountOutbound = 0, int passengerCountReturn = 0)
		{
			if (carbonDioxide != null)
			{
				// The +1 counts the driver, so a leg with zero passengers never divides by zero.
				// With no passengers at all the driver gets the whole total.
				return carbonDioxide / (decimal)(2 * (passengerCountOutbound + 1))
				       + carbonDioxide / (decimal)(2 * (passengerCountReturn + 1));
			}

			// A null total stays null, so a booking without odometer readings has no driver share.
			return null;
		}

		/// <summary>
		/// Every passenger sum here treats a null or empty list as zero seats. Only the
		/// related-object overload without passengers guarantees a non-null list.
		/// </summary>
		public List<Passenger> Passengers { get; set; }

		[Display(Name = nameof(BookingResource.DestinationLocation_Display), ResourceType = typeof(BookingResource))]
		public Location Destination
		{
			get
			{
				if (JourneySteps == null || !JourneySteps.Any())
				{
					return null;
				}

				// Returns the whole Location of the last step, while DestinationLocationId returns
				// only its Id, which is null when that step has no Location.
				return JourneySteps.OrderBy(obj => obj.Step)
					.Select(obj => obj.Location)
					.Last();
			}
		}

		[LinkAttribute]
		public List<JourneyStep> JourneySteps { get; set; }

		public VehicleCarSharingModeEnum CarSharingMode { get; set; }

		public string PinCode { get; set; }

		public DateTime? ReturnDateUniversal
		{
			get
			{
				if (JourneySteps == null || !JourneySteps.Any())
				{
					return null;
				}

				// Universal twin of ReturnDate, taken from the same highest step.
				return JourneySteps.OrderBy(obj => obj.Step)
					.Select(obj => obj.ReturnDateUniversal)
					.Last();
			}
		}

		[Display(Name = nameof(BookingResource.EndDateOutbound_Display), ResourceType = typeof(BookingResource))]
		public DateTime? TheoreticalEndDateOutboundLocal
		{
			get
			{
				if (JourneySteps == null || !JourneySteps.Any())
				{
					return null;
				}

				// The outbound end is read from the last step's OutboundDate, not from
				// TheoreticalEndDateLocal.
				return JourneySteps.OrderBy(obj => obj.Step)
					.Select(obj => obj.OutboundDate)
					.Last();
			}
		}

		public DateTime? TheoreticalEndDateOutboundUniversal
		{
			get
			{
				if (JourneySteps == null || !JourneySteps.Any())
				{
					return null;
				}

				return JourneySteps.OrderBy(obj => obj.Step)
					.Select(obj => obj.OutboundDateUniversal)
					.Last();
			}
		}

		public bool IsSimulated { get; set; }

		/// <summary>
		/// These counts include passengers still to confirm as well as confirmed ones, and absent
		/// ones too. They can exceed the counts used in the carbon split.
		/// </summary>
		[Display(Name = nameof(BookingResource.PassengerCountOutbound_Display), ResourceType = typeof(BookingResource))]
		public int PassengerCountOutbound => Passengers?.Where(p =>
				(p.TripType == TripType.RoundTrip || p.TripType == TripType.Outbound)
				&& (p.Status == PassengerStatus.PendingValidation || p.Status == PassengerStatus.Accepted))
			.Sum(p => p.NumberPlaces) ?? 0;

		/// <summary>
		/// Example: one accepted round-trip passenger with two places and one pending return-only
		/// passenger with one place give an outbound count of 2 and a return count of 3.
		/// </summary>
		[Display(Name = nameof(BookingResource.PassengerCountReturn_Display), ResourceType = typeof(BookingResource))]
		public int PassengerCountReturn => Passengers?.Where(p =>
				(p.TripType == TripType.RoundTrip || p.TripType == TripType.Return)
				&& (p.Status == PassengerStatus.PendingValidation || p.Status == PassengerStatus.Accepted))
			.Sum(p => p.NumberPlaces) ?? 0;

		public Guid? RecurrenceId { get; set; }

		/// <summary>
		/// Combines the universal pending start and end with the local pending return and outbound
		/// end read from the last journey step. Any one of them being non-null makes this true.
		/// </summary>
		public bool IsPendingDates
			=> PendingTheoreticalStartDateUniversal != null ||
			   PendingTheoreticalEndDateUniversal != null ||
			   PendingTheoreticalReturnDateLocal != null ||
			   PendingTheoreticalEndDateOutboundLocal != null;

		public bool ToInvoice { get; set; }

		[Display(Name = nameof(BookingResource.ExpectedTheoreticalDuration_Display), ResourceType = typeof(BookingResource))]
		public string ExpectedTheoreticalDuration
		{
			get
			{
				// Uses the Expected dates, so a pending start or end replaces the stored one.
				// Example: stored 09:00 to 12:00 with a pending end of 13:15 gives "04h15".
				var duration = ExpectedTheoreticalEndDateUniversal - ExpectedTheoreticalStartDateUniversal;

				var hours = (int)(duration.TotalMinutes / 60);

				var minutes = (int)(duration.TotalMinutes % 60);

				return $"{hours:D2}h{minutes:D2}";
			}
		}

		public Guid? RateId { get; set; }

		[LinkAttribute]
		public Guid? AtypicalConfirmationId { get; set; }

		/// <summary>
		/// Pending journey dates come from the same last step as the stored ones, so both sides of
		/// ExpectedTheoreticalEndDateOutboundLocal read one step.
		/// </summary>
		public DateTime? PendingTheoreticalEndDateOutboundLocal
		{
			get
			{
				if (JourneySteps == null || !JourneySteps.Any())
				{
					return null;
				}

				return JourneySteps.OrderBy(obj => obj.Step)
					.Select(obj => obj.PendingOutboundDate)
					.Last();
			}
		}

		public DateTime? PendingTheoreticalReturnDateLocal
		{
			get
			{
				if (JourneySteps == null || !JourneySteps.Any())
				{
					return null;
				}

				return JourneySteps.OrderBy(obj => obj.Step)
					.Select(obj => obj.PendingReturnDate)
					.Last();
			}
		}

		/// <summary>
		/// A pending return date, if present, overrides the journey's return date.
		/// </summary>
		public DateTime? ExpectedTheoreticalReturnDateLocal => PendingTheoreticalReturnDateLocal ?? ReturnDate;

		/// <summary>
		/// Falls back to the last step's OutboundDate when that step has no pending outbound date.
		/// Both are null without journey steps.
		/// </summary>
		public DateTime? ExpectedTheoreticalEndDateOutboundLocal
			=> PendingTheoreticalEndDateOutboundLocal ?? TheoreticalEndDateOutboundLocal;

		public DateTime? PendingTheoreticalEndDateOutboundUniversal
		{
			get
			{
				if (JourneySteps == null || !JourneySteps.Any())
				{
					return null;
				}

				return JourneySteps.OrderBy(obj => obj.Step)
					.Select(obj => obj.PendingOutboundDateUniversal)
					.Last();
			}
		}

		public DateTime? PendingTheoreticalReturnDateUniversal
		{
			get
			{
				if (JourneySteps == null || !JourneySteps.Any())
				{
					return null;
				}

				return JourneySteps.OrderBy(obj => obj.Step)
					.Select(obj => obj.PendingReturnDateUniversal)
					.Last();
			}
		}

		/// <summary>
		/// Prefers the last step's pending universal return date, else its stored one. Both are
		/// null without journey steps.
		/// </summary>
		public DateTime? ExpectedTheoreticalReturnDateUniversal => PendingTheoreticalReturnDateUniversal ?? ReturnDateUniversal;

		public DateTime? ExpectedTheoreticalEndDateOutboundUniversal
			=> PendingTheoreticalEndDateOutboundUniversal ?? TheoreticalEndDateOutboundUniversal;

		public CarpoolingDetourTolerance? CarpoolingDetourTolerance { get; set; }

		/// <summary>
		/// This is null when no detour tolerance is set.
		/// </summary>
		public int? CarpoolingDetourToleranceValue => CarpoolingDetourTolerance?.GetCarpoolingToleranceDistanceValue();

		public int? TheoreticalTravelTime { get; set; }

		public UpdateWorkflowEnum? WaitingForUpdate { get; set; }

		public string DelayReasonDisplay { get; set; }

		/// <summary>
		/// IsLate checks this flag first, so a booking that is not connected is never reported
		/// late.
		/// </summary>
		public bool IsConnected { get; set; }
	}
}
