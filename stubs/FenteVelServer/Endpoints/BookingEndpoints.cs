// Stand-in for the FenteVel Web API: V1/Booking (creation with the vehicle's availability checked, lists, update, extension, cancel, start, stop, doors), V1/BookingParameter and V1/AtypicalDetection.
using ENvoice.BusinessObject;
using ENvoice.Entities;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Entities;
using FenteVel.WebApi.Route.V1;
using Booking = FenteVel.BusinessObject.Booking;
using Invoice = FenteVel.BusinessObject.Invoice;
using Rate = FenteVel.BusinessObject.Rate;

namespace FenteVelServer.Endpoints
{
    public static partial class BookingEndpoints
    {
        /// <summary>
        /// Bookings start and end on this grid, in minutes.
        /// </summary>
        public const byte TimeInterval = 15;

        /// <summary>
        /// An unconfirmed booking holds its vehicle this long.
        /// </summary>
        private static readonly TimeSpan UnconfirmedHold = TimeSpan.FromMinutes(15);

        private const int DefaultPageSize = 10;

        public static void Map(Router router, Store store)
        {
            MapQueries(router, store);
            MapCreation(router, store);
            MapChanges(router, store);
            MapLifecycle(router, store);
            MapCarpooling(router, store);
        }

        #region Rules

        /// <summary>
        /// Local time, as the app writes its dates (no zone).
        /// </summary>
        public static DateTime Now => DateTime.SpecifyKind(DateTime.Now, DateTimeKind.Unspecified);

        public static DateTime ToUniversal(DateTime local) => DateTime.SpecifyKind(local, DateTimeKind.Local).ToUniversalTime();

        public static DateTime RoundUp(DateTime date)
        {
            var ticks = TimeSpan.FromMinutes(TimeInterval).Ticks;
            return new DateTime((date.Ticks + ticks - 1) / ticks * ticks, date.Kind);
        }

        public static DateTime NotBefore => RoundUp(Now);

        private static TimeSpan Gap(Store store) => TimeSpan.FromMinutes(store.Customer?.DelayBetweenBookings ?? 0);

        /// <summary>
        /// A booking keeps its vehicle while confirmed or under way, and for a short hold while
        /// unconfirmed.
        /// </summary>
        public static bool Blocks(Booking booking)
            => booking.Status is BookingStatus.Confirmed or BookingStatus.InProgress or BookingStatus.CancelInProgress
               || (booking.Status == BookingStatus.NotConfirmed && booking.CreatedDate > DateTime.UtcNow - UnconfirmedHold);

        /// <summary>
        /// A booking under way past its end keeps the vehicle until now.
        /// </summary>
        public static DateTime BlockedUntil(Booking booking)
            => booking.Status == BookingStatus.InProgress && Now > booking.TheoreticalEndDateLocal ? Now : booking.TheoreticalEndDateLocal;

        /// <summary>
        /// The bookings that keep the vehicle over the dates (with the customer's gap between
        /// bookings); the unconfirmed holds of holdsOf, a person choosing again, are left out.
        /// </summary>
        public static List<Booking> Conflicts(Store store, Guid vehicleId, DateTime start, DateTime end, Guid? excludedBookingId, Guid? holdsOf = null)
        {
            var gap = Gap(store);
            return store.Bookings.Where(b => b.Vehicle?.Id == vehicleId && b.Id != excludedBookingId && Blocks(b)
                                             && !(b.Status == BookingStatus.NotConfirmed && b.Person?.Id == holdsOf)
                                             && b.TheoreticalStartDateLocal < end + gap && start < BlockedUntil(b) + gap)
                        .OrderBy(b => b.TheoreticalStartDateLocal).ToList();
        }

        /// <summary>
        /// Whether the person drives another confirmed or running booking over the dates.
        /// </summary>
        public static bool PersonOverlaps(Store store, Guid personId, DateTime start, DateTime end, Guid? excludedBookingId)
            => store.Bookings.Any(b => b.Person?.Id == personId && b.Id != excludedBookingId && b.Status is BookingStatus.Confirmed or BookingStatus.InProgress
                                       && b.TheoreticalStartDateLocal < end && start < BlockedUntil(b));

        /// <summary>
        /// Puts the dates on the grid and no earlier than now, and moves a too-long booking's end back to
        /// the organisation's maximum duration; returns what is wrong with them.
        /// </summary>
        public static BookingDatesError CheckDates(Organization organization, ref DateTime start, ref DateTime end, out bool recalculated)
        {
            recalculated = false;
            var roundedStart = RoundUp(start);
            var roundedEnd = RoundUp(end);
            if (roundedStart < NotBefore)
            {
                var duration = roundedEnd - roundedStart;
                roundedStart = NotBefore;
                roundedEnd = roundedStart + (duration > TimeSpan.Zero ? duration : TimeSpan.FromMinutes(TimeInterval));
            }
            recalculated = roundedStart != start || roundedEnd != end;
            start = roundedStart;
            end = roundedEnd;
            if (end <= start)
            {
                return BookingDatesError.FormatError;
            }
            if (organization?.BookingMaximumDuration is int maximumHours && (end - start).TotalHours > maximumHours)
            {
                end = start.AddHours(maximumHours);
                recalculated = true;
                return BookingDatesError.DurationOverflow;
            }
            if (organization?.BookingMaximumPlanningDelay is int maximumDays && start > Now.AddDays(maximumDays))
            {
                return BookingDatesError.DelayOverflow;
            }
            return BookingDatesError.Ok;
        }

        public static void SetDatesError<T>(BaseBookingObject<T> parameter, BookingDatesError error, Organization organization, DateTime start, DateTime end) where T : class
        {
            parameter.BookingDatesError = error;
            parameter.BookingDatesErrorMesssage = null;
            if (error != BookingDatesError.Ok)
            {
                parameter.SetBookingDatesErrorMessage(error, organization?.BookingMaximumDuration ?? 0, organization?.BookingMaximumPlanningDelay ?? 0, false, null, null, start, end, true);
                parameter.BookingDatesErrorMesssage ??= "These dates cannot be booked.";
            }
        }

        public static Rate FindRate(Store store, Guid? rateTypeId, VehicleBase vehicle, Parking parking)
            => store.Rates.Where(r => (rateTypeId == null || r.RateType?.Id == rateTypeId)
                                      && (r.RateCategory == null || r.RateCategory.Id == vehicle?.RateCategory?.Id)
                                      && (r.Parking == null || r.Parking.Id == parking?.Id))
                          .OrderByDescending(r => r.Parking != null).ThenByDescending(r => r.RateCategory != null)
                          .FirstOrDefault();

        /// <summary>
        /// Started hours at the day price, plus kilometres at the kilometre price.
        /// </summary>
        public static decimal Price(Rate rate, DateTime start, DateTime end, int kilometers)
        {
            if (rate?.EnvoiceRate == null)
            {
                return 0m;
            }
            var hours = (decimal)Math.Ceiling(Math.Max(0, (end - start).TotalHours));
            return hours * rate.EnvoiceRate.DayHourlyPrice + kilometers * rate.EnvoiceRate.KilometricPrice;
        }

        private static string Duration(TimeSpan duration) => $"{(int)duration.TotalHours}h{duration.Minutes:D2}";

        public static void SetDates(Booking booking, DateTime start, DateTime end)
        {
            booking.TheoreticalStartDateLocal = start;
            booking.TheoreticalEndDateLocal = end;
            booking.TheoreticalStartDateUniversal = ToUniversal(start);
            booking.TheoreticalEndDateUniversal = ToUniversal(end);
            foreach (var step in booking.JourneySteps ?? new List<JourneyStep>())
            {
                step.OutboundDate = Arrival(booking, step.Location);
                step.OutboundDateUniversal = ToUniversal(step.OutboundDate);
            }
        }

        /// <summary>
        /// When the driver reaches the destination: the start plus the drive from the booking's
        /// parking, never after the end; the start itself when there is no place to drive to.
        /// </summary>
        public static DateTime Arrival(Booking booking, LORMEVEX.BusinessObject.LocationBase destination)
        {
            var start = booking.TheoreticalStartDateLocal;
            var trip = VehicleEndpoints.Trip(booking.Parking?.Location ?? booking.Parking?.LocationBase, destination);
            if (trip == null)
            {
                return start;
            }
            var arrival = start + trip.Value.Time;
            return arrival > booking.TheoreticalEndDateLocal ? booking.TheoreticalEndDateLocal : arrival;
        }

        /// <summary>
        /// The destination and return date of a booking are its journey step.
        /// </summary>
        public static void SetJourney(Booking booking, LORMEVEX.BusinessObject.Location destination, DateTime? returnDate)
        {
            if (destination == null && returnDate == null)
            {
                booking.JourneySteps = new List<JourneyStep>();
                return;
            }
            booking.JourneySteps = new List<JourneyStep>
            {
                new JourneyStep
                {
                    Id = Guid.NewGuid(),
                    BookingId = booking.Id,
                    Location = destination,
                    Step = 1,
                    OutboundDate = Arrival(booking, destination),
                    OutboundDateUniversal = ToUniversal(Arrival(booking, destination)),
                    ReturnDate = returnDate,
                    ReturnDateUniversal = returnDate is DateTime date ? ToUniversal(date) : null
                }
            };
        }

        /// <summary>
        /// The theoretical price follows the dates and the estimated kilometres.
        /// </summary>
        public static void SetPrice(Store store, Booking booking)
        {
            var rate = FindRate(store, booking.RateType?.Id ?? booking.RateId, booking.Vehicle, booking.Parking);
            booking.RateId = rate?.Id;
            booking.RateCategoryId = rate?.RateCategory?.Id ?? booking.Vehicle?.RateCategory?.Id;
            booking.TheoreticalPriceHour = rate?.EnvoiceRate?.DayHourlyPrice ?? 0m;
            booking.TheoreticalPriceKilometer = rate?.EnvoiceRate?.KilometricPrice ?? 0m;
            booking.TheoreticalPrice = Price(rate, booking.TheoreticalStartDateLocal, booking.TheoreticalEndDateLocal, booking.EstimatedKilometers);
        }

        /// <summary>
        /// The booking as one of its persons may see it: its driver, a passenger, or the assistant who
        /// made it.
        /// </summary>
        public static Booking Visible(Store store, Call call, Guid bookingId)
        {
            var booking = store.RequiredBooking(bookingId);
            var me = call.Me.Person.Id;
            if (booking.Person?.Id == me || booking.CreatedBy == me || booking.Passengers?.Any(p => p.PersonId == me || p.AssistantPersonId == me) == true)
            {
                return booking;
            }
            throw ApiException.NotFound("Booking");
        }

        /// <summary>
        /// A booking the caller drives, or made for the person they assist.
        /// </summary>
        public static Booking Own(Store store, Call call, Guid bookingId)
        {
            var booking = store.RequiredBooking(bookingId);
            if (booking.Person?.Id == call.Me.Person.Id || (call.Me.Person.IsAssistant && booking.CreatedBy == call.Me.Person.Id))
            {
                return booking;
            }
            throw ApiException.NotFound("Booking");
        }

        private static KeyValuePair<int, List<T>> Page<T>(IEnumerable<T> items, Call call, int skipIndex)
        {
            var list = items.ToList();
            int skip = call.Has(skipIndex) ? call.Int(skipIndex) : 0;
            int take = call.Has(skipIndex + 1) ? call.Int(skipIndex + 1) : DefaultPageSize;
            return new KeyValuePair<int, List<T>>(list.Count, list.Skip(skip).Take(take).ToList());
        }

        /// <summary>
        /// Sends a hub event to the driver, the assistant who made the booking and its passengers.
        /// </summary>
        /// <param name="fromBox">The vehicle's box confirms it (a start or a stop), after the call is answered.</param>
        public static void Send(Store store, Booking booking, HubEvent hubEvent, bool fromBox = false)
        {
            var persons = new HashSet<Guid>();
            if (booking.Person != null)
            {
                persons.Add(booking.Person.Id);
            }
            if (booking.CreatedBy is Guid creator)
            {
                persons.Add(creator);
            }
            foreach (var passenger in booking.Passengers ?? new List<Passenger>())
            {
                if (passenger.PersonId is Guid personId && passenger.Status == PassengerStatus.Accepted)
                {
                    persons.Add(personId);
                }
            }
            foreach (var person in persons)
            {
                if (fromBox)
                {
                    store.Hub.SendFromBox(person, hubEvent, booking.Id);
                }
                else
                {
                    store.Hub.Send(person, hubEvent, booking.Id);
                }
            }
        }

        #endregion

        private static void MapQueries(Router router, Store store)
        {
            const string prefix = BookingRoute.RoutePrefix;

            router.Get(prefix, BookingRoute.GetBooking, call => Visible(store, call, call.Id(0)));

            router.Get(prefix, BookingRoute.GetCurrentNextBooking, call =>
            {
                bool includeNotConfirmed = call.Has(0) && call.Bool(0);
                var mine = store.Bookings.Where(b => b.Person?.Id == call.Me.Person.Id).ToList();
                return mine.FirstOrDefault(b => b.Status == BookingStatus.InProgress)
                       ?? mine.Where(b => (b.Status == BookingStatus.Confirmed || (includeNotConfirmed && b.Status == BookingStatus.NotConfirmed && Blocks(b)))
                                          && b.TheoreticalEndDateLocal >= Now)
                              .OrderBy(b => b.TheoreticalStartDateLocal).FirstOrDefault();
            });

            router.Get(prefix, BookingRoute.ListCurrentNextBooking, call => Page(
                store.Bookings.Where(b => b.Person?.Id == call.Me.Person.Id
                                          && (b.Status == BookingStatus.InProgress || (b.Status == BookingStatus.Confirmed && b.TheoreticalEndDateLocal >= Now)))
                     .OrderBy(b => b.TheoreticalStartDateLocal), call, 0));

            router.Get(prefix, BookingRoute.ListCurrentPreviousBooking, call => Page(
                store.Bookings.Where(b => b.Person?.Id == call.Me.Person.Id
                                          && (b.Status is BookingStatus.Completed or BookingStatus.Cancelled or BookingStatus.Refused
                                              || (b.Status == BookingStatus.Confirmed && b.TheoreticalEndDateLocal < Now)))
                     .OrderByDescending(b => b.TheoreticalStartDateLocal), call, 0));

            router.Get(prefix, BookingRoute.ListNextBookingForCurrentBookingAssistant, call => Page(
                store.Bookings.Where(b => b.CreatedBy == call.Me.Person.Id && b.Person?.Id != call.Me.Person.Id
                                          && (b.Status == BookingStatus.InProgress || (b.Status == BookingStatus.Confirmed && b.TheoreticalEndDateLocal >= Now)))
                     .OrderBy(b => b.TheoreticalStartDateLocal), call, 0));

            router.Get(prefix, BookingRoute.GetCurrentBookingCounters, call =>
            {
                var me = call.Me.Person.Id;
                var mine = store.Bookings.Where(b => b.Person?.Id == me).ToList();
                var asPassenger = store.Bookings.SelectMany(b => (b.Passengers ?? new List<Passenger>()).Where(p => p.PersonId == me && p.Status == PassengerStatus.Accepted).Select(p => (Booking: b, Passenger: p))).ToList();
                return new Dictionary<string, int>
                {
                    { "Next", mine.Count(b => b.Status == BookingStatus.Confirmed && b.TheoreticalEndDateLocal >= Now) },
                    { "InProgress", mine.Count(b => b.Status == BookingStatus.InProgress) },
                    { "Completed", mine.Count(b => b.Status == BookingStatus.Completed) },
                    { "Cancelled", mine.Count(b => b.Status == BookingStatus.Cancelled) },
                    { "CompletedCarpools", mine.Count(b => b.Status == BookingStatus.Completed && b.Passengers?.Any(p => p.Status == PassengerStatus.Accepted && !p.IsAbsent) == true)
                                           + asPassenger.Count(x => x.Booking.Status == BookingStatus.Completed && !x.Passenger.IsAbsent) },
                    { "MissedCarpools", asPassenger.Count(x => x.Booking.Status == BookingStatus.Completed && x.Passenger.IsAbsent) }
                };
            });

            router.Get(prefix, BookingRoute.GetNextBookingFromVehicle, call =>
            {
                var vehicle = store.RequiredVehicle(call.Id(0));
                return store.Bookings.Where(b => b.Vehicle?.Id == vehicle.Id && Blocks(b) && BlockedUntil(b) >= Now)
                            .OrderBy(b => b.TheoreticalStartDateLocal).FirstOrDefault();
            });

            // Item1 is the booking before the dates, Item2 the one after (as NeighboringBooking orders them).
            router.Get(prefix, BookingRoute.ListNeighboringBookingFromVehicle, call =>
            {
                var vehicle = store.RequiredVehicle(call.Id(0));
                var start = call.Date(1);
                var end = call.Date(2);
                var excluded = call.OptionalId(3);
                var others = store.Bookings.Where(b => b.Vehicle?.Id == vehicle.Id && b.Id != excluded && Blocks(b)).ToList();
                var previous = others.Where(b => b.TheoreticalStartDateLocal < start).OrderByDescending(b => BlockedUntil(b)).FirstOrDefault();
                var next = others.Where(b => b.TheoreticalStartDateLocal >= start).OrderBy(b => b.TheoreticalStartDateLocal).FirstOrDefault();
                return Tuple.Create(Planning(previous, start, end), Planning(next, start, end));
            });

            router.Post(prefix, BookingRoute.ListBookingPlanning, call =>
            {
                var parameter = call.Body<BookingUpdateParameter>() ?? throw ApiException.Bad("Body", "The booking is required.");
                var booking = Visible(store, call, parameter.Booking);
                var start = parameter.TheoreticalStartDate == default ? booking.TheoreticalStartDateLocal : parameter.TheoreticalStartDate;
                var end = parameter.TheoreticalEndDate == default ? booking.TheoreticalEndDateLocal : parameter.TheoreticalEndDate;
                var from = start.Date.AddDays(-1);
                var to = end.Date.AddDays(2);
                var planning = store.Bookings.Where(b => b.Vehicle?.Id == booking.Vehicle?.Id && b.Id != booking.Id && Blocks(b)
                                                         && b.TheoreticalStartDateLocal < to && BlockedUntil(b) > from)
                                    .OrderBy(b => b.TheoreticalStartDateLocal)
                                    .Select(b => Planning(b, start, end))
                                    .ToList();
                planning.Add(new BookingPlanning
                {
                    DateBegin = start, DateEnd = end, ChargeStart = start, ChargeEnd = end,
                    State = BookingPlanningState.Current, Type = UnavailabilityType.Booking
                });
                // An electric vehicle short of energy for the kilometres planned charges before the booking.
                var vehicle = booking.Vehicle;
                if (vehicle?.IsElectric == true && vehicle.EnergyAutonomyLeft is short autonomy && autonomy < parameter.EstimatedKilometers)
                {
                    var charge = TimeSpan.FromMinutes(vehicle.ChargingTime ?? 60);
                    planning.Add(new BookingPlanning
                    {
                        DateBegin = start - charge, DateEnd = start, ChargeStart = start - charge, ChargeEnd = start,
                        State = BookingPlanningState.Charging, Type = UnavailabilityType.Booking
                    });
                }
                bool free = !Conflicts(store, booking.Vehicle.Id, start, end, booking.Id).Any();
                return new KeyValuePair<bool, List<BookingPlanning>>(free, planning.OrderBy(p => p.DateBegin).ToList());
            });
        }

        /// <summary>
        /// Another booking of the vehicle as a planning entry, carrying that booking (its contract
        /// and driver); the app decides what of it to show.
        /// </summary>
        private static BookingPlanning Planning(Booking booking, DateTime start, DateTime end)
        {
            if (booking == null)
            {
                return null;
            }
            bool conflict = booking.TheoreticalStartDateLocal < end && start < BlockedUntil(booking);
            return new BookingPlanning
            {
                DateBegin = booking.TheoreticalStartDateLocal,
                DateEnd = BlockedUntil(booking),
                ChargeStart = booking.TheoreticalStartDateLocal,
                ChargeEnd = BlockedUntil(booking),
                State = conflict ? BookingPlanningState.Conflict : BookingPlanningState.Unavailable,
                BookingInConflict = booking,
                Type = UnavailabilityType.Booking
            };
        }

        private static void MapLifecycle(Router router, Store store)
        {
            const string prefix = BookingRoute.RoutePrefix;

            router.Post(prefix, BookingRoute.CancelCurrentBooking, call =>
            {
                var parameter = call.Body<BookingCancelParameter>() ?? throw ApiException.Bad("Body", "The booking is required.");
                var booking = Own(store, call, parameter.Booking);
                if (booking.Status is not (BookingStatus.Confirmed or BookingStatus.NotConfirmed))
                {
                    throw ApiException.Bad(nameof(BookingCancelParameter.Booking), "Only a booking not yet started can be cancelled.");
                }
                booking.Status = BookingStatus.Cancelled;
                booking.CancellationReason = parameter.CancellationReason;
                foreach (var passenger in booking.Passengers.Where(p => p.Status is PassengerStatus.Accepted or PassengerStatus.PendingValidation))
                {
                    if (store.Account(passenger.PersonId) is Account account)
                    {
                        store.Notify(account.Person, "Carpool cancelled", $"The carpool of {booking.TheoreticalStartDateLocal:g} with {booking.Person?.FullName} is cancelled.", booking.Id, booking.Person);
                    }
                }
                store.Notify(booking.Person, "Booking cancelled", $"Booking {booking.Code} of {booking.TheoreticalStartDateLocal:g} is cancelled.", booking.Id);
                Send(store, booking, HubEvent.BookingRefresh);
                return Router.NoContent;
            });

            router.Post(prefix, BookingRoute.StartCurrentBooking, call =>
            {
                var parameter = call.Body<BookingStartParameter>() ?? throw ApiException.Bad("Body", "The booking is required.");
                Start(store, Own(store, call, parameter.Booking));
                return Router.NoContent;
            });

            router.Post(prefix, BookingRoute.StopCurrentBooking, call =>
            {
                var parameter = call.Body<BookingStopParameter>() ?? throw ApiException.Bad("Body", "The booking is required.");
                var booking = Own(store, call, parameter.Booking);
                if (booking.Status != BookingStatus.InProgress)
                {
                    throw ApiException.Bad(nameof(BookingStopParameter.Booking), "Only a booking under way can be ended.");
                }
                Stop(store, booking);
                return Router.NoContent;
            });

            router.Post(prefix, BookingRoute.OpenCurrentVehicle, call =>
            {
                var parameter = call.Body<BookingOpenVehicleParameter>() ?? throw ApiException.Bad("Body", "The booking is required.");
                var booking = Own(store, call, parameter.Booking);
                if (!IsNearVehicle(store, booking, parameter.Latitude, parameter.Longitude))
                {
                    return Router.NoContent;
                }
                if (booking.Status == BookingStatus.Confirmed)
                {
                    // Opening the vehicle starts the booking.
                    Start(store, booking);
                }
                else if (booking.Status != BookingStatus.InProgress)
                {
                    throw ApiException.Bad(nameof(BookingOpenVehicleParameter.Booking), "The vehicle opens only during the booking.");
                }
                store.DoorsLocked[booking.Vehicle.Id] = false;
                Send(store, booking, HubEvent.BookingOpenDoor);
                return Router.NoContent;
            });

            router.Post(prefix, BookingRoute.CloseCurrentVehicle, call =>
            {
                var parameter = call.Body<BookingCloseVehicleParameter>() ?? throw ApiException.Bad("Body", "The booking is required.");
                var booking = Own(store, call, parameter.Booking);
                if (booking.Status != BookingStatus.InProgress)
                {
                    throw ApiException.Bad(nameof(BookingCloseVehicleParameter.Booking), "The vehicle closes only during the booking.");
                }
                store.DoorsLocked[booking.Vehicle.Id] = true;
                Send(store, booking, HubEvent.BookingCloseDoor);
                return Router.NoContent;
            });
        }

        /// <summary>
        /// With geofencing on, a phone position given farther than the parking's radius (500 m when
        /// unset) from the vehicle is refused: the call is taken, and the hub says why, as it says
        /// when the vehicle opens (the app waits for either).
        /// </summary>
        private static bool IsNearVehicle(Store store, Booking booking, int? latitude, int? longitude)
        {
            var vehicle = booking.Vehicle;
            decimal? vehicleLatitude = vehicle.Latitude ?? booking.Parking?.LocationBase?.Latitude;
            decimal? vehicleLongitude = vehicle.Longitude ?? booking.Parking?.LocationBase?.Longitude;
            if (!booking.GeofencingEnabled || latitude == null || longitude == null || vehicleLatitude == null || vehicleLongitude == null)
            {
                return true;
            }
            var meters = Geo.Meters((double)vehicleLatitude, (double)vehicleLongitude, latitude.Value / 100000d, longitude.Value / 100000d);
            var radius = booking.Parking?.LocationBase?.Radius is int r && r > 0 ? r : 500;
            if (meters > radius)
            {
                Send(store, booking, HubEvent.ErrorGeolocationTooFar);
                return false;
            }
            return true;
        }

        public static void Start(Store store, Booking booking)
        {
            if (booking.Status != BookingStatus.Confirmed)
            {
                throw ApiException.Bad(nameof(BookingStartParameter.Booking), "Only a confirmed booking can start.");
            }
            var earliest = booking.TheoreticalStartDateLocal.AddMinutes(-(store.Customer?.CreationStartToleranceDelay ?? 0));
            if (Now < earliest)
            {
                throw ApiException.Bad(nameof(BookingStartParameter.Booking), $"The booking can start from {earliest:g}.");
            }
            if (Now >= booking.TheoreticalEndDateLocal)
            {
                throw ApiException.Bad(nameof(BookingStartParameter.Booking), "The booking has ended.");
            }
            booking.Status = BookingStatus.InProgress;
            booking.EffectiveStartDateLocal = Now;
            booking.EffectiveStartDateUniversal = DateTime.UtcNow;
            booking.StartKilometer = booking.Vehicle.Kilometers;
            booking.StartEnergyPercentageLeft = booking.Vehicle.EnergyPercentageLeft;
            Send(store, booking, HubEvent.BookingStart, true);
        }

        /// <summary>
        /// Ends the booking, prices it from what was used and bills it when the contract pays by card.
        /// </summary>
        public static void Stop(Store store, Booking booking)
        {
            booking.Status = BookingStatus.Completed;
            booking.EffectiveEndDateLocal = Now;
            booking.EffectiveEndDateUniversal = DateTime.UtcNow;
            booking.EndKilometer = booking.Vehicle.Kilometers;
            booking.EndEnergyPercentageLeft = booking.Vehicle.EnergyPercentageLeft;
            booking.EnergyPercentageUsed = (short?)(booking.StartEnergyPercentageLeft - booking.EndEnergyPercentageLeft);
            var rate = FindRate(store, booking.RateType?.Id ?? booking.RateId, booking.Vehicle, booking.Parking);
            // The booked time is due at least; a late return adds the time past it.
            var end = booking.EffectiveEndDateLocal.Value > booking.TheoreticalEndDateLocal ? booking.EffectiveEndDateLocal.Value : booking.TheoreticalEndDateLocal;
            booking.PriceHour = rate?.EnvoiceRate?.DayHourlyPrice;
            booking.PriceKilometer = rate?.EnvoiceRate?.KilometricPrice;
            booking.Price = Price(rate, booking.TheoreticalStartDateLocal, end, Math.Max(0, (booking.EndKilometer ?? 0) - (booking.StartKilometer ?? 0)));
            store.DoorsLocked[booking.Vehicle.Id] = true;
            if (booking.Price > 0 && booking.Contract?.PaymentByDebitCard == true)
            {
                AddInvoice(store, booking, rate, end);
            }
            Send(store, booking, HubEvent.BookingStop, true);
        }

        private static void AddInvoice(Store store, Booking booking, Rate rate, DateTime end)
        {
            int number = store.Invoices.Count + 1;
            var taxRate = store.Customer?.TaxRate ?? 0m;
            var details = new List<InvoiceDetail>
            {
                new InvoiceDetail { Id = number * 10 + 1, InvoiceId = 100000 + number, Name = $"Booking {booking.Code}: hours", MeasureUnit = MeasureUnitEnum.Hour, TaxRate = taxRate,
                                    Quantity = (decimal)Math.Ceiling(Math.Max(0, (end - booking.TheoreticalStartDateLocal).TotalHours)), UnitPriceTaxIncl = rate.EnvoiceRate.DayHourlyPrice },
                new InvoiceDetail { Id = number * 10 + 2, InvoiceId = 100000 + number, Name = $"Booking {booking.Code}: kilometres", MeasureUnit = MeasureUnitEnum.Kilometer, TaxRate = taxRate,
                                    Quantity = Math.Max(0, (booking.EndKilometer ?? 0) - (booking.StartKilometer ?? 0)), UnitPriceTaxIncl = rate.EnvoiceRate.KilometricPrice }
            };
            var data = new ENvoice.BusinessObject.Invoice
            {
                Id = 100000 + number,
                CustomerId = store.Customer?.Id ?? 0,
                CreatedDate = DateTime.UtcNow,
                Year = (short)DateTime.UtcNow.Year,
                Month = (short)DateTime.UtcNow.Month,
                FullNumber = $"FV-{DateTime.UtcNow:yyyyMM}-{number:D5}",
                ContractId = booking.Contract.Id,
                OrganizationId = booking.Contract.OrganizationId,
                OrganizationName = booking.Contract.OrganizationName,
                ContractName = booking.Contract.Name,
                FirstName = booking.Person?.FirstName,
                Surname = booking.Person?.LastName,
                Details = details,
                Currency = store.Customer?.CurrencyType ?? default,
                DocumentId = 100000 + number
            };
            var invoice = new Invoice { Id = Guid.NewGuid(), Booking = booking, Contract = booking.Contract, Data = data, IsValidated = true, IsDued = true, Transactions = new List<Transaction>() };
            invoice.EditedBy.CreatedDate = DateTime.UtcNow;
            store.Invoices.Add(invoice);
            store.Notify(booking.Person, "New invoice", $"Invoice {data.FullNumber} of {data.AmountDue:0.00} for booking {booking.Code} is due.", booking.Id);
        }
    }

    public static class Geo
    {
        public static double Meters(double latitude1, double longitude1, double latitude2, double longitude2)
        {
            const double earthRadius = 6371000;
            double dLatitude = (latitude2 - latitude1) * Math.PI / 180;
            double dLongitude = (longitude2 - longitude1) * Math.PI / 180;
            double a = Math.Sin(dLatitude / 2) * Math.Sin(dLatitude / 2)
                       + Math.Cos(latitude1 * Math.PI / 180) * Math.Cos(latitude2 * Math.PI / 180) * Math.Sin(dLongitude / 2) * Math.Sin(dLongitude / 2);
            return earthRadius * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }
    }
}
