// Stand-in for the FenteVel Web API: carpooling (V1/Booking carpool searches and lists) and V1/Passenger (requests, acceptance, refusal, cancellation, absences).
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Entities;
using FenteVel.WebApi.Route.V1;
using Booking = FenteVel.BusinessObject.Booking;

namespace FenteVelServer.Endpoints
{
    public static partial class BookingEndpoints
    {
        /// <summary>
        /// Seats left for passengers: the vehicle's seats, less the driver and accepted passengers.
        /// </summary>
        public static int AvailableSeats(Booking booking)
            => (booking.Vehicle?.Registration?.Seats ?? 5) - 1 - (booking.Passengers ?? new List<Passenger>()).Where(p => p.Status == PassengerStatus.Accepted).Sum(p => p.NumberPlaces);

        /// <summary>
        /// A passenger's request read as a booking of its own: waiting for the driver it is not
        /// confirmed, accepted it follows the trip, refused or cancelled it is closed; a request
        /// left unanswered when the trip goes is cancelled. Without a request, the trip's status.
        /// </summary>
        public static BookingStatus RequestStatus(Booking booking, Passenger passenger)
        {
            if (passenger == null)
            {
                return booking.Status;
            }
            if (passenger.Status == PassengerStatus.Refused || booking.Status == BookingStatus.Refused)
            {
                return BookingStatus.Refused;
            }
            if (passenger.Status == PassengerStatus.Cancelled || booking.Status is BookingStatus.Cancelled or BookingStatus.CancelInProgress)
            {
                return BookingStatus.Cancelled;
            }
            if (passenger.Status == PassengerStatus.PendingValidation)
            {
                return booking.Status is BookingStatus.Confirmed or BookingStatus.NotConfirmed ? BookingStatus.NotConfirmed : BookingStatus.Cancelled;
            }
            return booking.Status;
        }

        /// <summary>
        /// A driver's carpool as a passenger sees it, with that passenger's request when there is one.
        /// </summary>
        public static CarpoolingBooking View(Store store, Booking booking, Passenger passenger)
        {
            var destination = booking.DestinationLocationId is int locationId ? store.ParkingFromLocationId(locationId) : null;
            var assisted = passenger?.AssistantPersonId != null ? store.Account(passenger.PersonId)?.Person : null;
            return new CarpoolingBooking
            {
                BookingId = booking.Id,
                StartDate = booking.TheoreticalStartDateLocal,
                EndDate = booking.TheoreticalEndDateLocal,
                ReturnDate = booking.ReturnDate,
                Vehicle = booking.Vehicle,
                Person = booking.Person,
                AvailableSeats = AvailableSeats(booking),
                StartParking = booking.Parking,
                DestinationParking = destination,
                DesiredSeats = passenger?.NumberPlaces ?? 0,
                CommentSubscriber = passenger?.CommentSubscriber,
                IsOutbound = passenger?.TripType != TripType.Return,
                Passenger = passenger,
                BookingStatus = RequestStatus(booking, passenger),
                IsCarpooling = booking.IsCarpooling,
                PassengerToAssistPersonId = assisted?.Id,
                PassengerToAssistName = assisted?.FullName,
                EstimatedDistance = booking.EstimatedDistance,
                DistanceBooking = booking.EstimatedKilometers,
                BookingCarbonDioxide = booking.CarbonDioxide
            };
        }

        /// <summary>
        /// Confirmed carpools to come, of other drivers, leaving from the parking asked.
        /// </summary>
        private static List<CarpoolingBooking> FindCarpools(Store store, Call call, CarpoolingBookingCreateParameter parameter, int toleranceHours)
        {
            var passengerId = parameter.PassengerPersonId ?? call.Me.Person.Id;
            var tolerance = TimeSpan.FromHours(Math.Max(1, toleranceHours));
            var organizations = store.OrganizationsOf(store.Account(passengerId) ?? call.Me).Select(o => o.Id).ToHashSet();
            return store.Bookings
                .Where(b => b.IsCarpooling && b.Status == BookingStatus.Confirmed && b.Person?.Id != passengerId
                            && b.TheoreticalStartDateLocal >= Now
                            && organizations.Contains(b.Contract?.OrganizationId ?? Guid.Empty)
                            && (parameter.StartParking == Guid.Empty || b.Parking?.Id == parameter.StartParking)
                            && (parameter.DestinationParking == Guid.Empty || store.Parking(parameter.DestinationParking)?.LocationBase?.Id == b.DestinationLocationId)
                            && (parameter.StartDate == default || (b.TheoreticalStartDateLocal >= parameter.StartDate - tolerance && b.TheoreticalStartDateLocal <= parameter.StartDate + tolerance))
                            && AvailableSeats(b) >= Math.Max(1, parameter.Seats))
                .OrderBy(b => parameter.StartDate == default ? 0 : Math.Abs((b.TheoreticalStartDateLocal - parameter.StartDate).Ticks))
                .Select(b =>
                {
                    var view = View(store, b, b.Passengers.FirstOrDefault(p => p.PersonId == passengerId && p.Status is PassengerStatus.PendingValidation or PassengerStatus.Accepted));
                    view.WarningDateOverlap = PersonOverlaps(store, passengerId, b.TheoreticalStartDateLocal, b.TheoreticalEndDateLocal, null);
                    return view;
                })
                .ToList();
        }

        private static void MapCarpooling(Router router, Store store)
        {
            const string prefix = BookingRoute.RoutePrefix;

            router.Get(prefix, BookingRoute.GetCurrentCarpoolingBookingCreateParameter, call =>
            {
                var passenger = call.Has(0) ? Driver(store, call, call.Id(0)) : call.Me;
                // The search starts on the slot one interval ahead: the app opens its calendar with
                // this date selected and now as its minimum, so a date that the clock may pass while
                // the user fills in the search would be refused there.
                return new CarpoolingBookingCreateParameter
                {
                    StartDate = RoundUp(Now.AddMinutes(TimeInterval)),
                    NotBefore = NotBefore,
                    ListParking = store.ParkingsOf(passenger),
                    StartParking = passenger.Person.DefaultParking?.Id ?? Guid.Empty,
                    Seats = 1,
                    ListBooking = new List<CarpoolingBooking>(),
                    PassengerPersonId = passenger.Person.Id,
                    PassengerPersonIsCarpooling = passenger.Person.AcceptedCarpoolingPreferences,
                    IsBookingForCurrentPerson = passenger == call.Me
                };
            });

            router.Post(prefix, BookingRoute.GetBookingsForCarpooling, call =>
            {
                var parameter = call.Body<CarpoolingBookingCreateParameter>() ?? throw ApiException.Bad("Body", "The search is required.");
                parameter.ListBooking = FindCarpools(store, call, parameter, call.Has(0) ? call.Int(0) : 0);
                return parameter;
            });

            router.Post(prefix, BookingRoute.GetBookingForCarpooling, call =>
            {
                var parameter = call.Body<CarpoolingBookingCreateParameter>() ?? throw ApiException.Bad("Body", "The search is required.");
                var contractId = call.Id(0);
                var organization = store.Contract(contractId)?.OrganizationId;
                return FindCarpools(store, call, parameter, 0).FirstOrDefault(c => store.Booking(c.BookingId)?.Contract?.OrganizationId == organization);
            });

            router.Get(prefix, BookingRoute.GetCarpoolingBookingFromPassengerId, call =>
            {
                var passengerId = call.Id(0);
                var booking = store.Bookings.FirstOrDefault(b => b.Passengers?.Any(p => p.Id == passengerId) == true) ?? throw ApiException.NotFound("Passenger");
                var passenger = booking.Passengers.First(p => p.Id == passengerId);
                var me = call.Me.Person.Id;
                if (booking.Person?.Id != me && passenger.PersonId != me && passenger.AssistantPersonId != me)
                {
                    throw ApiException.NotFound("Passenger");
                }
                return View(store, booking, passenger);
            });

            router.Post(prefix, BookingRoute.ListCurrentCarpooling, call =>
            {
                var statuses = call.Body<List<BookingStatus>>() ?? new List<BookingStatus>();
                var me = call.Me.Person.Id;
                return Page(store.Bookings.SelectMany(b => b.Passengers.Where(p => p.PersonId == me).Select(p => View(store, b, p)))
                                  .Where(c => statuses.Count == 0 || statuses.Contains(c.BookingStatus))
                                  .OrderBy(c => c.StartDate), call, 0);
            });

            router.Post(prefix, BookingRoute.ListCurrentCarpoolingAssistant, call =>
            {
                bool isHistoric = call.Bool(0);
                var me = call.Me.Person.Id;
                var requests = store.Bookings
                    .SelectMany(b => b.Passengers.Where(p => p.AssistantPersonId == me).Select(p => View(store, b, p)))
                    .Where(c => isHistoric == (c.BookingStatus is BookingStatus.Completed or BookingStatus.Cancelled or BookingStatus.Refused || c.EndDate < Now));
                return Page(isHistoric ? requests.OrderByDescending(c => c.StartDate) : requests.OrderBy(c => c.StartDate), call, 1);
            });

            router.Get(prefix, BookingRoute.CountCurrentNewCarpoolingRequest, call =>
                store.Bookings.Where(b => b.Person?.Id == call.Me.Person.Id && b.Status == BookingStatus.Confirmed && b.TheoreticalEndDateLocal >= Now)
                     .Sum(b => b.Passengers.Count(p => p.Status == PassengerStatus.PendingValidation)));
        }
    }

    public static class PassengerEndpoints
    {
        public static void Map(Router router, Store store)
        {
            const string prefix = PassengerRoute.RoutePrefix;

            router.Post(prefix, PassengerRoute.AddPassenger, call =>
            {
                var passenger = call.Body<Passenger>() ?? throw ApiException.Bad("Body", "The passenger is required.");
                if (store.Booking(passenger.BookingId)?.Person?.Id == call.Me.Person.Id)
                {
                    return AddByDriver(store, call, passenger);
                }
                return Request(store, call, passenger.BookingId, passenger.PersonId, passenger.NumberPlaces, passenger.TripType, passenger.CommentSubscriber, passenger.StartLocationId, passenger.DestinationLocationId);
            });

            router.Post(prefix, PassengerRoute.AddPassengerToBooking, call =>
            {
                var carpool = call.Body<CarpoolingBooking>() ?? throw ApiException.Bad("Body", "The carpool is required.");
                return Request(store, call, carpool.BookingId, carpool.PassengerToAssistPersonId, carpool.DesiredSeats, carpool.IsOutbound ? TripType.Outbound : TripType.Return,
                               carpool.CommentSubscriber, carpool.PassengerStart?.Id, carpool.PassengerDestination?.Id);
            });

            router.Post(prefix, PassengerRoute.AcceptPassenger, call =>
            {
                var (booking, passenger) = AsDriver(store, call, call.Id(0));
                int seats = Math.Max(1, call.Int(1));
                if (passenger.Status != PassengerStatus.PendingValidation)
                {
                    throw ApiException.Bad("Passenger", "This request is not waiting for an answer.");
                }
                if (seats > BookingEndpoints.AvailableSeats(booking))
                {
                    throw ApiException.Bad("Seats", $"Only {BookingEndpoints.AvailableSeats(booking)} seats are left.");
                }
                passenger.NumberPlaces = seats;
                passenger.Status = PassengerStatus.Accepted;
                Tell(store, passenger, booking, "Carpool accepted", $"{booking.Person.FullName} takes you along on {booking.TheoreticalStartDateLocal:g}.");
                BookingEndpoints.Send(store, booking, HubEvent.BookingRefresh);
                return passenger;
            });

            router.Post(prefix, PassengerRoute.RefusePassenger, call =>
            {
                var (booking, passenger) = AsDriver(store, call, call.Id(0));
                if (passenger.Status is not (PassengerStatus.PendingValidation or PassengerStatus.Accepted))
                {
                    throw ApiException.Bad("Passenger", "This request is already closed.");
                }
                passenger.Status = PassengerStatus.Refused;
                Tell(store, passenger, booking, "Carpool refused", $"{booking.Person.FullName} cannot take you along on {booking.TheoreticalStartDateLocal:g}.");
                BookingEndpoints.Send(store, booking, HubEvent.BookingRefresh);
                return passenger;
            });

            router.Post(prefix, PassengerRoute.EditPassenger, call =>
            {
                var (booking, passenger) = AsDriver(store, call, call.Id(0));
                int seats = Math.Max(1, call.Int(1));
                int free = BookingEndpoints.AvailableSeats(booking) + (passenger.Status == PassengerStatus.Accepted ? passenger.NumberPlaces : 0);
                if (seats > free)
                {
                    throw ApiException.Bad("Seats", $"Only {free} seats are left.");
                }
                passenger.NumberPlaces = seats;
                BookingEndpoints.Send(store, booking, HubEvent.BookingRefresh);
                return passenger;
            });

            router.Post(prefix, PassengerRoute.CancelPassengerRequest, call =>
            {
                var (booking, passenger) = AsPassenger(store, call, call.Id(0));
                if (passenger.Status is not (PassengerStatus.PendingValidation or PassengerStatus.Accepted))
                {
                    throw ApiException.Bad("Passenger", "This request is already closed.");
                }
                passenger.Status = PassengerStatus.Cancelled;
                passenger.CommentSubscriber = call.Body<string>() ?? passenger.CommentSubscriber;
                store.Notify(booking.Person, "Carpool request cancelled", $"{Name(store, passenger)} no longer comes on {booking.TheoreticalStartDateLocal:g}.", booking.Id, store.Account(passenger.PersonId)?.Person);
                BookingEndpoints.Send(store, booking, HubEvent.BookingRefresh);
                return passenger;
            });

            router.Post(prefix, PassengerRoute.UpdatePassengerRequest, call =>
            {
                var (booking, passenger) = AsPassenger(store, call, call.Id(0));
                int seats = Math.Max(1, call.Int(1));
                if (passenger.Status is not (PassengerStatus.PendingValidation or PassengerStatus.Accepted))
                {
                    throw ApiException.Bad("Passenger", "This request is already closed.");
                }
                int free = BookingEndpoints.AvailableSeats(booking) + (passenger.Status == PassengerStatus.Accepted ? passenger.NumberPlaces : 0);
                if (seats > free)
                {
                    throw ApiException.Bad("Seats", $"Only {free} seats are left.");
                }
                passenger.NumberPlaces = seats;
                passenger.CommentSubscriber = call.Body<string>() ?? passenger.CommentSubscriber;
                // A changed request waits for the driver again, unless the driver accepts all.
                passenger.Status = booking.Person.AcceptedAutomaticallyCarpoolersRequest ? PassengerStatus.Accepted : PassengerStatus.PendingValidation;
                store.Notify(booking.Person, "Carpool request changed", $"{Name(store, passenger)} now asks for {seats} seat(s) on {booking.TheoreticalStartDateLocal:g}.", booking.Id, store.Account(passenger.PersonId)?.Person);
                BookingEndpoints.Send(store, booking, HubEvent.BookingRefresh);
                return passenger;
            });

            router.Post(prefix, PassengerRoute.CheckOverlapForCarpoolAndBooking, call =>
            {
                var passenger = call.Body<Passenger>() ?? throw ApiException.Bad("Body", "The passenger is required.");
                var booking = store.RequiredBooking(passenger.BookingId);
                var personId = passenger.PersonId ?? call.Me.Person.Id;
                return BookingEndpoints.PersonOverlaps(store, personId, booking.TheoreticalStartDateLocal, booking.TheoreticalEndDateLocal, booking.Id)
                       || store.Bookings.Any(b => b.Id != booking.Id && BookingEndpoints.Blocks(b)
                                                  && b.Passengers.Any(p => p.PersonId == personId && p.Status == PassengerStatus.Accepted)
                                                  && b.TheoreticalStartDateLocal < booking.TheoreticalEndDateLocal && booking.TheoreticalStartDateLocal < b.TheoreticalEndDateLocal);
            });

            router.Post(prefix, PassengerRoute.SetAbsentListPassenger, call =>
            {
                var booking = BookingEndpoints.Own(store, call, call.Id(0));
                if (booking.Status is not (BookingStatus.InProgress or BookingStatus.Completed))
                {
                    throw ApiException.Bad("Booking", "Absences are noted once the trip has started.");
                }
                var absent = call.Body<List<Guid>>() ?? new List<Guid>();
                foreach (var passenger in booking.Passengers.Where(p => p.Status == PassengerStatus.Accepted))
                {
                    passenger.IsAbsent = absent.Contains(passenger.Id);
                }
                return booking;
            });
        }

        /// <summary>
        /// A seat request on a driver's carpool, for the caller or the person a booking assistant
        /// acts for.
        /// </summary>
        private static Passenger Request(Store store, Call call, Guid bookingId, Guid? personId, int seats, TripType tripType, string comment, int? startLocationId, int? destinationLocationId)
        {
            var booking = store.RequiredBooking(bookingId);
            var account = personId == null || personId == call.Me.Person.Id ? call.Me : store.Account(personId);
            if (account == null || (account != call.Me && !call.Me.Person.IsAssistant))
            {
                throw ApiException.Bad("PersonId", "You may not ask for this person.");
            }
            if (!booking.IsCarpooling || booking.Status != BookingStatus.Confirmed || booking.TheoreticalStartDateLocal < BookingEndpoints.Now)
            {
                throw ApiException.Bad("BookingId", "This trip takes no passenger.");
            }
            if (booking.Person.Id == account.Person.Id)
            {
                throw ApiException.Bad("BookingId", "You drive this trip.");
            }
            if (booking.Passengers.Any(p => p.PersonId == account.Person.Id && p.Status is PassengerStatus.PendingValidation or PassengerStatus.Accepted))
            {
                throw ApiException.Bad("BookingId", "A request for this trip is already open.");
            }
            seats = Math.Max(1, seats);
            if (seats > BookingEndpoints.AvailableSeats(booking))
            {
                throw ApiException.Bad("NumberPlaces", $"Only {BookingEndpoints.AvailableSeats(booking)} seats are left.");
            }
            var passenger = new Passenger
            {
                Id = Guid.NewGuid(),
                BookingId = booking.Id,
                PersonId = account.Person.Id,
                Person = account.Person,
                Email = account.Person.Email,
                FirstName = account.Person.FirstName,
                LastName = account.Person.LastName,
                NumberPlaces = seats,
                TripType = tripType,
                CommentSubscriber = comment,
                CreatedDate = DateTime.UtcNow,
                AssistantPersonId = account != call.Me ? call.Me.Person.Id : null,
                StartLocationId = startLocationId,
                DestinationLocationId = destinationLocationId,
                Status = booking.Person.AcceptedAutomaticallyCarpoolersRequest ? PassengerStatus.Accepted : PassengerStatus.PendingValidation
            };
            booking.Passengers.Add(passenger);
            store.Notify(booking.Person, "Carpool request", $"{account.Person.FullName} asks for {seats} seat(s) on {booking.TheoreticalStartDateLocal:g}.", booking.Id, account.Person);
            BookingEndpoints.Send(store, booking, HubEvent.BookingRefresh);
            return passenger;
        }

        /// <summary>
        /// The driver takes someone along: the person is found by the e-mail sent (or stays a guest
        /// known by that e-mail) and rides as accepted.
        /// </summary>
        private static Passenger AddByDriver(Store store, Call call, Passenger sent)
        {
            var booking = store.RequiredBooking(sent.BookingId);
            if (booking.Status is not (BookingStatus.Confirmed or BookingStatus.NotConfirmed))
            {
                throw ApiException.Bad("BookingId", "Passengers are added before the trip starts.");
            }
            if (string.IsNullOrWhiteSpace(sent.Email))
            {
                throw ApiException.Bad(nameof(Passenger.Email), "The passenger's e-mail is required.");
            }
            var account = store.AccountByEmail(sent.Email) ?? store.Account(sent.PersonId);
            if (account == call.Me)
            {
                throw ApiException.Bad(nameof(Passenger.Email), "You drive this trip.");
            }
            if (booking.Passengers.Any(p => p.Status is PassengerStatus.PendingValidation or PassengerStatus.Accepted
                                            && (string.Equals(p.Email, sent.Email.Trim(), StringComparison.OrdinalIgnoreCase) || (account != null && p.PersonId == account.Person.Id))))
            {
                throw ApiException.Bad(nameof(Passenger.Email), "This person already rides along.");
            }
            int seats = Math.Max(1, sent.NumberPlaces);
            if (seats > BookingEndpoints.AvailableSeats(booking))
            {
                throw ApiException.Bad(nameof(Passenger.NumberPlaces), $"Only {BookingEndpoints.AvailableSeats(booking)} seats are left.");
            }
            var passenger = new Passenger
            {
                Id = Guid.NewGuid(),
                BookingId = booking.Id,
                PersonId = account?.Person.Id,
                Person = account?.Person,
                Email = account?.Person.Email ?? sent.Email.Trim(),
                FirstName = account?.Person.FirstName ?? sent.FirstName,
                LastName = account?.Person.LastName ?? sent.LastName,
                NumberPlaces = seats,
                TripType = sent.TripType,
                CommentSubscriber = sent.CommentSubscriber,
                CreatedDate = DateTime.UtcNow,
                StartLocationId = sent.StartLocationId,
                DestinationLocationId = sent.DestinationLocationId,
                Status = PassengerStatus.Accepted
            };
            booking.Passengers.Add(passenger);
            Tell(store, passenger, booking, "Carpool", $"{booking.Person.FullName} takes you along on {booking.TheoreticalStartDateLocal:g}.");
            BookingEndpoints.Send(store, booking, HubEvent.BookingRefresh);
            return passenger;
        }

        private static (Booking, Passenger) Find(Store store, Guid passengerId)
        {
            var booking = store.Bookings.FirstOrDefault(b => b.Passengers?.Any(p => p.Id == passengerId) == true) ?? throw ApiException.NotFound("Passenger");
            return (booking, booking.Passengers.First(p => p.Id == passengerId));
        }

        private static (Booking, Passenger) AsDriver(Store store, Call call, Guid passengerId)
        {
            var (booking, passenger) = Find(store, passengerId);
            return booking.Person?.Id == call.Me.Person.Id ? (booking, passenger) : throw ApiException.NotFound("Passenger");
        }

        private static (Booking, Passenger) AsPassenger(Store store, Call call, Guid passengerId)
        {
            var (booking, passenger) = Find(store, passengerId);
            return passenger.PersonId == call.Me.Person.Id || passenger.AssistantPersonId == call.Me.Person.Id ? (booking, passenger) : throw ApiException.NotFound("Passenger");
        }

        private static string Name(Store store, Passenger passenger) => store.Account(passenger.PersonId)?.Person.FullName ?? $"{passenger.FirstName} {passenger.LastName}".Trim();

        private static void Tell(Store store, Passenger passenger, Booking booking, string subject, string content)
        {
            if (store.Account(passenger.PersonId) is Account account)
            {
                store.Notify(account.Person, subject, content, booking.Id, booking.Person);
                store.Hub.Send(account.Person.Id, HubEvent.BookingRefresh, booking.Id);
            }
        }
    }
}
