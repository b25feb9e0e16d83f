// Stand-in for the FenteVel Web API: V1/Booking creation, update and extension, V1/BookingParameter and V1/AtypicalDetection.
using ENvoice.BusinessObject;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Entities;
using FenteVel.WebApi.Route.V1;
using UnitsNet;
using Booking = FenteVel.BusinessObject.Booking;

namespace FenteVelServer.Endpoints
{
    public static partial class BookingEndpoints
    {
        /// <summary>
        /// What a person may book with: their active contracts, the parkings of those contracts'
        /// organizations, and the rate types of the contracts' packages.
        /// </summary>
        private static BookingCreateParameter CreateParameter(Store store, Account account, bool isBookingForCurrentPerson)
        {
            var person = account.Person;
            var contracts = store.ContractsOf(account).Where(c => c.Active).ToList();
            var organizations = contracts.Select(c => c.OrganizationId).ToHashSet();
            var packages = contracts.Select(c => c.ContractPackageId).ToHashSet();
            var rates = store.Rates.Where(r => r.Organization == null || organizations.Contains(r.Organization.Id)).ToList();
            var rateTypes = rates.Select(r => r.RateType).Where(t => t != null && t.Active && t.ContractPackage != null && packages.Contains(t.ContractPackage.Id))
                                 .GroupBy(t => t.Id).Select(g => g.First()).OrderBy(t => t.Rank).ToList();
            var contract = contracts.FirstOrDefault(c => c.Id == person.DefaultContract?.Id) ?? contracts.FirstOrDefault();
            var parkings = store.ParkingsOf(account);
            var parking = parkings.FirstOrDefault(p => p.Id == person.DefaultParking?.Id) ?? parkings.FirstOrDefault(p => p.Organization?.Id == contract?.OrganizationId);
            var start = NotBefore;
            var organization = contract?.Organization;
            return new BookingCreateParameter
            {
                NotBefore = start,
                NotAfter = start.AddDays(organization?.BookingMaximumPlanningDelay ?? 730),
                FilterParkingFromContract = true,
                ListContract = contracts.Cast<ContractBase>().ToList(),
                ListParking = parkings,
                ListDestinationParking = parkings,
                ListRateType = rateTypes,
                ListRateCategory = rates.Select(r => r.RateCategory).Where(c => c != null).GroupBy(c => c.Id).Select(g => g.First()).ToList(),
                ListDriver = new List<PersonBase> { person },
                ListVehicle = new List<BookingVehicle>(),
                ListTrunkCapacity = TrunkCapacities(store, parkings),
                ListVehicleAttachedToContract = new List<Guid>(),
                Contract = contract?.Id ?? Guid.Empty,
                Parking = parking?.Id ?? Guid.Empty,
                RateType = rateTypes.FirstOrDefault(t => t.ContractPackage.Id == contract?.ContractPackageId)?.Id ?? Guid.Empty,
                TheoreticalStartDate = start,
                TheoreticalEndDate = start.AddHours(1),
                Type = BookingType.Application,
                IsBookingForCurrentPerson = isBookingForCurrentPerson,
                ActivityCenter = person.ActivityCenter,
                SubscribersNameInFOPlanningEnabled = organization?.SubscribersNameInFOPlanningEnabled ?? false,
                HasValidRatesForRateCategoryAndDates = rateTypes.Any(),
                Passengers = new List<Passenger>()
            };
        }

        /// <summary>
        /// The trunk sizes one may ask for: "All", then each size that a shared vehicle of the
        /// parkings holds.
        /// </summary>
        private static List<KeyValuePair<string, int>> TrunkCapacities(Store store, List<Parking> parkings)
        {
            var largest = store.Vehicles.Where(v => IsShared(v) && parkings.Any(p => p.Id == v.Parking?.Id))
                               .Select(TrunkLiters).DefaultIfEmpty(0).Max();
            return System.Enum.GetValues<VehicleTrunkCapacity>()
                         .Where(c => c == VehicleTrunkCapacity.All || (int)c <= largest)
                         .Select(c => new KeyValuePair<string, int>(FenteVel.BusinessObject.Resources.Bookings.BookingResource.ResourceManager.GetString("VehicleTrunkCapacity_" + c) ?? c.ToString(), (int)c))
                         .ToList();
        }

        private static double TrunkLiters(VehicleBase vehicle) => vehicle.Registration?.Vehicle?.Car?.TrunkCapacity?.Liters ?? 0;

        /// <summary>
        /// A vehicle in the shared fleet: active, in service, and not held by one person (eFleet).
        /// </summary>
        public static bool IsShared(Vehicle vehicle) => vehicle.Active && !vehicle.IsOutOfFleet && vehicle.PersonId == null && !vehicle.IsEFleet;

        private static Organization OrganizationOf(Store store, BookingCreateParameter parameter)
            => store.Contract(parameter.Contract)?.Organization ?? store.Parking(parameter.Parking)?.Organization;

        /// <summary>
        /// The driver of a new booking: the caller, or the person a booking assistant books for.
        /// </summary>
        private static Account Driver(Store store, Call call, Guid? driverId)
        {
            if (driverId == null || driverId == call.Me.Person.Id)
            {
                return call.Me;
            }
            var driver = store.Account(driverId);
            if (!call.Me.Person.IsAssistant || driver == null || !store.OrganizationsOf(driver).Intersect(store.OrganizationsOf(call.Me)).Any())
            {
                throw ApiException.Bad(nameof(BookingCreateParameter.DriverId), "You may not book for this person.");
            }
            return driver;
        }

        private static BookingDatesError CheckParameterDates(Store store, BookingCreateParameter parameter)
        {
            var start = parameter.TheoreticalStartDate;
            var end = parameter.TheoreticalEndDate;
            var organization = OrganizationOf(store, parameter);
            var error = CheckDates(organization, ref start, ref end, out var recalculated);
            parameter.TheoreticalStartDate = start;
            parameter.TheoreticalEndDate = end;
            parameter.NotBefore = NotBefore;
            parameter.WarningDatesRecalculated = recalculated ? $"The dates were moved to {start:g} - {end:g}." : null;
            if (parameter.ReturnDate is DateTime returnDate && (returnDate < start || returnDate > end))
            {
                parameter.ReturnDate = end;
            }
            SetDatesError(parameter, error, organization, start, end);
            return error;
        }

        /// <summary>
        /// The vehicles of the parking that fit the seats and rate category asked, each with whether it
        /// is free over the dates, its planning that day and its price.
        /// </summary>
        private static List<BookingVehicle> ListVehicles(Store store, BookingCreateParameter parameter, Account driver)
        {
            var parking = store.Parking(parameter.Parking);
            var start = parameter.TheoreticalStartDate;
            var end = parameter.TheoreticalEndDate;
            return store.Vehicles
                .Where(v => v.Parking?.Id == parking?.Id && IsShared(v) && v.VehicleBookingMode != VehicleBookingModeEnum.OnDemand
                            && (parameter.Seats == null || (v.Registration?.Seats ?? 0) >= parameter.Seats)
                            && (parameter.TrunkCapacity is not VehicleTrunkCapacity trunk || trunk == VehicleTrunkCapacity.All || TrunkLiters(v) >= (int)trunk)
                            && (parameter.RateCategory == null || v.RateCategory?.Id == parameter.RateCategory))
                .Select(v =>
                {
                    var rate = FindRate(store, parameter.RateType, v, parking);
                    var conflicts = Conflicts(store, v.Id, start, end, null, driver.Person.Id);
                    return new BookingVehicle
                    {
                        Vehicle = v,
                        CanBook = !conflicts.Any() && rate != null,
                        Planning = conflicts.Select(b => Planning(b, start, end)).ToList(),
                        Price = Price(rate, start, end, parameter.EstimatedKilometers),
                        PriceHour = rate?.EnvoiceRate?.DayHourlyPrice ?? 0m,
                        PricePerHour = rate?.EnvoiceRate?.DayHourlyPrice ?? 0m,
                        PriceKilometer = rate?.EnvoiceRate?.KilometricPrice ?? 0m,
                        Currency = store.Customer?.CurrencyType.ToString(),
                        Latitude = v.Latitude ?? parking?.LocationBase?.Latitude ?? 0m,
                        Longitude = v.Longitude ?? parking?.LocationBase?.Longitude ?? 0m
                    };
                })
                .OrderByDescending(v => v.CanBook).ThenBy(v => v.Price)
                .ToList();
        }

        private static void MapCreation(Router router, Store store)
        {
            const string prefix = BookingRoute.RoutePrefix;

            router.Get(prefix, BookingRoute.GetCurrentBookingCreateParameter, call => CreateParameter(store, call.Me, true));

            router.Get(prefix, BookingRoute.GetBookingCreateParameterForAssistant, call =>
            {
                var driver = Driver(store, call, call.Id(0));
                var parameter = CreateParameter(store, driver, driver == call.Me);
                parameter.DriverId = driver.Person.Id;
                return parameter;
            });

            router.Post(prefix, BookingRoute.GetCurrentBookingCreateCheckDate, call =>
            {
                var parameter = call.Body<BookingCreateParameter>() ?? throw ApiException.Bad("Body", "The booking parameter is required.");
                CheckParameterDates(store, parameter);
                return parameter;
            });

            router.Post(prefix, BookingRoute.GetBookingCreateVehicle, call =>
            {
                var parameter = call.Body<BookingCreateParameter>() ?? throw ApiException.Bad("Body", "The booking parameter is required.");
                var driver = Driver(store, call, parameter.DriverId);
                if (store.ParkingsOf(driver).All(p => p.Id != parameter.Parking))
                {
                    throw ApiException.Bad(nameof(BookingCreateParameter.Parking), "This parking is not open to you.");
                }
                CheckParameterDates(store, parameter);
                parameter.ListVehicle = parameter.BookingDatesError == BookingDatesError.Ok ? ListVehicles(store, parameter, driver) : new List<BookingVehicle>();
                parameter.ListVehicleAttachedToContract = new List<Guid>();
                parameter.WarningDateOverlap = PersonOverlaps(store, driver.Person.Id, parameter.TheoreticalStartDate, parameter.TheoreticalEndDate, null);
                parameter.IsBookingForCurrentPerson = driver == call.Me;
                return parameter;
            });

            router.Post(prefix, BookingRoute.CreateCurrentBookingWithParameters, call =>
            {
                var parameter = call.Body<BookingCreateParameter>() ?? throw ApiException.Bad("Body", "The booking parameter is required.");
                var driver = Driver(store, call, parameter.DriverId);
                var contract = store.ContractsOf(driver).FirstOrDefault(c => c.Id == parameter.Contract && c.Active)
                               ?? throw ApiException.Bad(nameof(BookingCreateParameter.Contract), "Choose one of your contracts.");
                var parking = store.ParkingsOf(driver).FirstOrDefault(p => p.Id == parameter.Parking && p.Organization?.Id == contract.OrganizationId)
                              ?? throw ApiException.Bad(nameof(BookingCreateParameter.Parking), "This parking is not open to this contract.");
                var vehicle = store.Vehicles.FirstOrDefault(v => v.Id == parameter.Vehicle && v.Parking?.Id == parking.Id && IsShared(v))
                              ?? throw ApiException.Bad(nameof(BookingCreateParameter.Vehicle), "This vehicle cannot be booked at this parking.");
                var rate = FindRate(store, parameter.RateType, vehicle, parking);
                if (rate == null || rate.RateType?.ContractPackage?.Id != contract.ContractPackageId)
                {
                    throw ApiException.Bad(nameof(BookingCreateParameter.RateType), "This rate does not apply to this contract and vehicle.");
                }
                if (CheckParameterDates(store, parameter) != BookingDatesError.Ok)
                {
                    throw ApiException.Bad(nameof(BookingCreateParameter.TheoreticalStartDate), parameter.BookingDatesErrorMesssage);
                }
                var start = parameter.TheoreticalStartDate;
                var end = parameter.TheoreticalEndDate;
                // A booking left unconfirmed by this driver gives way to the new one.
                store.Bookings.RemoveAll(b => b.Person?.Id == driver.Person.Id && b.Status == BookingStatus.NotConfirmed);
                if (Conflicts(store, vehicle.Id, start, end, null).Any())
                {
                    throw ApiException.Bad(nameof(BookingCreateParameter.Vehicle), "This vehicle is already booked for these dates.");
                }
                if (PersonOverlaps(store, driver.Person.Id, start, end, null))
                {
                    throw ApiException.Bad(nameof(BookingCreateParameter.TheoreticalStartDate), "You already have a booking at these dates.");
                }
                var organization = contract.Organization;
                if (organization != null && organization.DriverLicenseRequiredForBooking != DriverLicenseRequiredForBooking.No
                    && driver.Person.ListPersonDriverLicense?.Any(l => l.Type == vehicle.VehicleType) != true)
                {
                    parameter.WarningDriverLicense = "A driving licence for this vehicle is required.";
                }
                if (store.Customer?.BadgeRequired == true && !driver.Badges.Any())
                {
                    parameter.WarningBadge = "You have no badge yet.";
                }
                var destination = parameter.DestinationLocation is int locationId ? store.Location(locationId) : null;
                var booking = new Booking
                {
                    Id = Guid.NewGuid(),
                    Code = store.NewBookingCode(),
                    Status = BookingStatus.NotConfirmed,
                    // An on-demand booking keeps its type ("Leave now").
                    Type = parameter.Type is BookingType.OnDemand or BookingType.ApplicationOnDemand ? parameter.Type : BookingType.Application,
                    CreatedBy = call.Me.Person.Id,
                    CreatedDate = DateTime.UtcNow,
                    Person = driver.Person,
                    Vehicle = vehicle,
                    Contract = contract,
                    Parking = parking,
                    RateType = rate.RateType,
                    EstimatedKilometers = parameter.EstimatedKilometers,
                    EstimatedDistance = Length.FromKilometers(parameter.EstimatedKilometers),
                    VehicleSeats = parameter.Seats,
                    VehicleTrunkCapacity = parameter.TrunkCapacity,
                    ActivityCenter = parameter.ActivityCenter ?? driver.Person.ActivityCenter,
                    ActivityCenterComplement = driver.Person.ActivityCenterComplement,
                    Reason = parameter.Reason,
                    CommentSubscriber = parameter.CommentSubscriber,
                    IsCarpooling = parameter.IsCarpooling,
                    Passengers = new List<Passenger>(),
                    BluetoothIdentifier = vehicle.HousingNumber,
                    CarSharingMode = vehicle.VehicleCarSharingMode,
                    PaymentByDebitCard = contract.PaymentByDebitCard,
                    GeofencingEnabled = store.Customer?.GeofencingEnabled ?? false,
                    EcoDrivingEnabled = organization?.BookingEcoDrivingEnabled ?? false,
                    ToleranceDelay = store.Customer?.CreationStartToleranceDelay ?? 0,
                    StartTimeout = store.Customer?.StartTimeout,
                    EndTimeout = store.Customer?.EndTimeout,
                    ReminderTime = store.Customer?.BookingStartReminderDelayMinute ?? 0,
                    Invoices = new List<FenteVel.BusinessObject.Invoice>()
                };
                SetDates(booking, start, end);
                SetJourney(booking, destination, parameter.ReturnDate);
                SetPrice(store, booking);
                store.Bookings.Add(booking);
                parameter.ResultBooking = booking;
                parameter.IsRechargeNeeded = vehicle.IsElectric && vehicle.EnergyAutonomyLeft is short autonomy && autonomy < parameter.EstimatedKilometers;
                return parameter;
            });

            router.Post(prefix, BookingRoute.CreateConfirmCurrentBooking, call =>
            {
                var parameter = call.Body<BookingCreateConfirmParameter>() ?? throw ApiException.Bad("Body", "The confirmation is required.");
                var booking = Own(store, call, parameter.Booking);
                if (booking.Status != BookingStatus.NotConfirmed || !Blocks(booking))
                {
                    throw ApiException.Bad(nameof(BookingCreateConfirmParameter.Booking), "This booking is no longer waiting for confirmation.");
                }
                var passengers = parameter.Passengers ?? new List<Passenger>();
                var seats = booking.Vehicle.Registration?.Seats ?? 5;
                if (passengers.Sum(p => Math.Max(1, p.NumberPlaces)) > seats - 1)
                {
                    throw ApiException.Bad(nameof(BookingCreateConfirmParameter.Passengers), $"The vehicle takes {seats - 1} passengers at most.");
                }
                booking.Reason = parameter.Reason ?? booking.Reason;
                booking.CommentSubscriber = parameter.CommentSubscriber ?? booking.CommentSubscriber;
                booking.ActivityCenter = parameter.ActivityCenter ?? booking.ActivityCenter;
                booking.IsCarpooling = parameter.IsCarpooling;
                SetJourney(booking, booking.Destination, parameter.ReturnDate ?? booking.ReturnDate);
                booking.IsAtypical = parameter.IsAtypical;
                foreach (var passenger in passengers)
                {
                    // The driver's invitations count as accepted; the invited person is told.
                    var account = store.AccountByEmail(passenger.Email) ?? store.Account(passenger.PersonId);
                    passenger.Id = Guid.NewGuid();
                    passenger.BookingId = booking.Id;
                    passenger.CreatedDate = DateTime.UtcNow;
                    passenger.NumberPlaces = Math.Max(1, passenger.NumberPlaces);
                    passenger.Status = PassengerStatus.Accepted;
                    passenger.PersonId = account?.Person.Id;
                    passenger.Person = account?.Person;
                    passenger.FirstName ??= account?.Person.FirstName;
                    passenger.LastName ??= account?.Person.LastName;
                    booking.Passengers.Add(passenger);
                    if (account != null)
                    {
                        store.Notify(account.Person, "Carpool", $"{booking.Person.FullName} takes you along on {booking.TheoreticalStartDateLocal:g}.", booking.Id, booking.Person);
                    }
                }
                booking.Status = BookingStatus.Confirmed;
                store.Notify(booking.Person, "Booking confirmed", $"Booking {booking.Code}: {booking.Vehicle.DisplayedRegistrationNumber ?? booking.Vehicle.RegistrationNumber} from {booking.TheoreticalStartDateLocal:g} to {booking.TheoreticalEndDateLocal:g}.", booking.Id);
                Send(store, booking, HubEvent.BookingRefresh);
                return booking;
            });

            router.Post(prefix, BookingRoute.DeleteCurrentBooking, call =>
            {
                var parameter = call.Body<BookingDeleteParameter>() ?? throw ApiException.Bad("Body", "The booking is required.");
                var booking = Own(store, call, parameter.Booking);
                if (booking.Status != BookingStatus.NotConfirmed)
                {
                    throw ApiException.Bad(nameof(BookingDeleteParameter.Booking), "Only an unconfirmed booking can be deleted; cancel it instead.");
                }
                store.Bookings.Remove(booking);
                return Router.NoContent;
            });

            router.Post(prefix, BookingRoute.SendNotificationToManager, call =>
            {
                var communicationType = call.Text(0);
                var research = call.Body<UnsuccessfulResearch>() ?? throw ApiException.Bad("Body", "The search is required.");
                var contract = store.Contract(research.ContractId) ?? throw ApiException.Bad(nameof(UnsuccessfulResearch.ContractId), "The contract is unknown.");
                var manager = store.Account(contract.Manager) ?? throw ApiException.Bad(nameof(UnsuccessfulResearch.ContractId), "This contract has no manager to tell.");
                var person = store.Account(research.PersonId)?.Person ?? call.Me.Person;
                var parking = store.Parking(research.ParkingId);
                store.Notify(manager.Person, $"{communicationType}: no vehicle found",
                             $"{person.FullName} found no vehicle at {parking?.LocationBase?.Name ?? "the parking"} from {research.StartDate:g} to {research.EndDate:g} on contract {contract.Name}.",
                             null, person);
                return Router.NoContent;
            });

            router.Post(BookingParameterRoute.RoutePrefix, BookingParameterRoute.CreateBookingParameter, call =>
            {
                // A vehicle alert: kept for the parking's planning.
                var parameter = call.Body<BookingParameter>() ?? throw ApiException.Bad("Body", "The alert is required.");
                if (parameter.TheoreticalEndDateLocal <= parameter.TheoreticalStartDateLocal)
                {
                    throw ApiException.Bad(nameof(BookingParameter.TheoreticalEndDateLocal), "The end must come after the start.");
                }
                parameter.Id = Guid.NewGuid();
                parameter.SubscriberId = call.Me.Person.Id;
                parameter.TheoreticalStartDateUniversal = ToUniversal(parameter.TheoreticalStartDateLocal);
                parameter.TheoreticalEndDateUniversal = ToUniversal(parameter.TheoreticalEndDateLocal);
                store.BookingParameters.Add(parameter);
                return parameter;
            });

            router.Post(FenteVel.WebApi.Route.AtypicalDetectionRoute.RoutePrefix, FenteVel.WebApi.Route.AtypicalDetectionRoute.IsAtypical, call =>
            {
                var parameter = call.Body<BookingCreateParameter>() ?? throw ApiException.Bad("Body", "The booking parameter is required.");
                var organization = OrganizationOf(store, parameter);
                var start = parameter.TheoreticalStartDate;
                var end = parameter.TheoreticalEndDate;
                var reasons = new List<string>();
                bool managerValidation = false;
                foreach (var detection in store.AtypicalDetections.Where(d => d.Active && (d.OrganizationId == null || d.OrganizationId == organization?.Id)))
                {
                    var found = new List<string>();
                    foreach (var condition in detection.Conditions ?? new List<AtypicalDetectionConditions>())
                    {
                        if (condition == AtypicalDetectionConditions.LongerDuration && (end - start).TotalHours > detection.LongerDurationTime)
                        {
                            found.Add($"it lasts more than {detection.LongerDurationTime} hours");
                        }
                        else if (condition == AtypicalDetectionConditions.WeekEnd && Enumerable.Range(0, (int)Math.Ceiling((end - start).TotalDays) + 1).Select(d => start.Date.AddDays(d)).Any(d => d <= end && d.DayOfWeek is DayOfWeek.Saturday or DayOfWeek.Sunday))
                        {
                            found.Add("it takes in a weekend");
                        }
                        else if (condition == AtypicalDetectionConditions.AtypicalPeriod && (start.TimeOfDay < detection.StartTime.TimeOfDay || end.TimeOfDay > detection.EndTime.TimeOfDay))
                        {
                            found.Add($"it runs outside {detection.StartTime:HH:mm}-{detection.EndTime:HH:mm}");
                        }
                        else if (condition == AtypicalDetectionConditions.DepartureArrivalDifferent && parameter.DestinationLocation != null && store.Parking(parameter.Parking)?.LocationBase?.Id != parameter.DestinationLocation)
                        {
                            found.Add("it does not come back to its parking");
                        }
                    }
                    if (found.Any())
                    {
                        reasons.AddRange(found);
                        managerValidation |= detection.ManagerValidationEnabled;
                    }
                }
                return new AtypicalDetectionResult
                {
                    IsAtypical = reasons.Any(),
                    IsManagerValidationRequired = managerValidation,
                    AtypicalMessage = reasons.Any() ? "This booking is atypical: " + string.Join(", ", reasons.Distinct()) + "." : null
                };
            });
        }

        private static void MapChanges(Router router, Store store)
        {
            const string prefix = BookingRoute.RoutePrefix;

            router.Post(prefix, BookingRoute.GetCurrentBookingUpdateCheckDate, call => CheckUpdate(store, call, call.Body<BookingUpdateParameter>()));
            router.Post(prefix, BookingRoute.GetBookingUpdateCheckDate, call =>
            {
                var parameter = call.Body<BookingUpdateParameter>();
                if (parameter != null && store.RequiredBooking(parameter.Booking).Person?.Id != call.Id(0))
                {
                    throw ApiException.NotFound("Booking");
                }
                return CheckUpdate(store, call, parameter);
            });
            router.Post(prefix, BookingRoute.UpdateCurrentBooking, call => Update(store, call, call.Body<BookingUpdateParameter>()));
            router.Post(prefix, BookingRoute.UpdateBookingForAssistant, call => Update(store, call, call.Body<BookingUpdateParameter>()));

            router.Post(prefix, BookingRoute.GetCurrentBookingExtendCheckDate, call => CheckExtend(store, call, call.Body<BookingExtendParameter>()).Parameter);

            router.Post(prefix, BookingRoute.ExtendCurrentBooking, call =>
            {
                var (parameter, booking) = CheckExtend(store, call, call.Body<BookingExtendParameter>());
                if (parameter.ErrorsMessages.Any())
                {
                    throw ApiException.Bad(nameof(BookingExtendParameter.TheoreticalEndDate), parameter.ErrorsMessageConcatenation);
                }
                SetDates(booking, booking.TheoreticalStartDateLocal, parameter.TheoreticalEndDate);
                SetJourney(booking, booking.Destination, parameter.ReturnDate ?? booking.ReturnDate);
                SetPrice(store, booking);
                Send(store, booking, HubEvent.BookingRefresh);
                return booking;
            });
        }

        private static (Booking Booking, DateTime Start, DateTime End) CheckUpdateDates(Store store, Call call, BookingUpdateParameter parameter)
        {
            if (parameter == null)
            {
                throw ApiException.Bad("Body", "The booking parameter is required.");
            }
            var booking = Own(store, call, parameter.Booking);
            var errors = new List<string>();
            if (booking.Status is not (BookingStatus.Confirmed or BookingStatus.InProgress))
            {
                errors.Add("Only a booking to come or under way can change.");
            }
            // A booking under way keeps its start.
            var start = booking.Status == BookingStatus.InProgress ? booking.TheoreticalStartDateLocal : parameter.TheoreticalStartDate;
            var end = parameter.TheoreticalEndDate;
            var organization = booking.Contract?.Organization;
            BookingDatesError error;
            if (booking.Status == BookingStatus.InProgress)
            {
                end = RoundUp(end);
                error = end <= (Now > start ? Now : start) ? BookingDatesError.FormatError : BookingDatesError.Ok;
            }
            else
            {
                error = CheckDates(organization, ref start, ref end, out _);
            }
            SetDatesError(parameter, error, organization, start, end);
            if (error != BookingDatesError.Ok)
            {
                errors.Add(parameter.BookingDatesErrorMesssage);
            }
            var conflicts = Conflicts(store, booking.Vehicle.Id, start, end, booking.Id);
            if (conflicts.Any())
            {
                errors.Add($"The vehicle is booked from {conflicts[0].TheoreticalStartDateLocal:g} to {BlockedUntil(conflicts[0]):g}.");
            }
            parameter.WarningDateOverlap = PersonOverlaps(store, booking.Person.Id, start, end, booking.Id);
            if (parameter.WarningDateOverlap)
            {
                errors.Add("You already have a booking at these dates.");
            }
            parameter.TheoreticalStartDate = start;
            parameter.TheoreticalEndDate = end;
            parameter.NotBefore = booking.Status == BookingStatus.InProgress ? start : NotBefore;
            parameter.NotAfter = NotBefore.AddDays(organization?.BookingMaximumPlanningDelay ?? 730);
            parameter.IsBookingForCurrentPerson = booking.Person.Id == call.Me.Person.Id;
            parameter.Vehicle = new BookingVehicle
            {
                Vehicle = booking.Vehicle,
                CanBook = !conflicts.Any(),
                Planning = conflicts.Select(b => Planning(b, start, end)).ToList(),
                Price = Price(FindRate(store, booking.RateType?.Id, booking.Vehicle, booking.Parking), start, end, parameter.EstimatedKilometers),
                Currency = store.Customer?.CurrencyType.ToString()
            };
            parameter.ErrorsMessages = errors;
            parameter.ResultBooking = booking;
            return (booking, start, end);
        }

        private static BookingUpdateParameter CheckUpdate(Store store, Call call, BookingUpdateParameter parameter)
        {
            CheckUpdateDates(store, call, parameter);
            return parameter;
        }

        private static Booking Update(Store store, Call call, BookingUpdateParameter parameter)
        {
            var (booking, start, end) = CheckUpdateDates(store, call, parameter);
            if (parameter.ErrorsMessages.Any())
            {
                throw ApiException.Bad(nameof(BookingUpdateParameter.TheoreticalStartDate), parameter.ErrorsMessageConcatenation);
            }
            SetDates(booking, start, end);
            booking.EstimatedKilometers = parameter.EstimatedKilometers;
            booking.EstimatedDistance = Length.FromKilometers(parameter.EstimatedKilometers);
            booking.CommentSubscriber = parameter.Comment ?? booking.CommentSubscriber;
            booking.IsCarpooling = parameter.IsCarpooling;
            SetJourney(booking, booking.Destination, parameter.ReturnDate);
            SetPrice(store, booking);
            Send(store, booking, HubEvent.BookingRefresh);
            return booking;
        }

        private static (BookingExtendParameter Parameter, Booking Booking) CheckExtend(Store store, Call call, BookingExtendParameter parameter)
        {
            if (parameter == null)
            {
                throw ApiException.Bad("Body", "The booking parameter is required.");
            }
            var booking = Own(store, call, parameter.Booking);
            var errors = new List<string>();
            if (booking.Status is not (BookingStatus.Confirmed or BookingStatus.InProgress))
            {
                errors.Add("Only a booking to come or under way can be extended.");
            }
            var currentEnd = booking.TheoreticalEndDateLocal;
            var newEnd = RoundUp(parameter.TheoreticalEndDate);
            var gap = Gap(store);
            var next = store.Bookings.Where(b => b.Vehicle?.Id == booking.Vehicle.Id && b.Id != booking.Id && Blocks(b) && b.TheoreticalStartDateLocal >= currentEnd)
                            .OrderBy(b => b.TheoreticalStartDateLocal).FirstOrDefault();
            var maximumHours = booking.Contract?.Organization?.BookingMaximumDuration;
            var notAfter = next != null ? next.TheoreticalStartDateLocal - gap : booking.TheoreticalStartDateLocal.AddHours(maximumHours ?? 24 * 30);
            if (maximumHours is int hours && booking.TheoreticalStartDateLocal.AddHours(hours) < notAfter)
            {
                notAfter = booking.TheoreticalStartDateLocal.AddHours(hours);
            }
            if (newEnd <= currentEnd)
            {
                errors.Add($"The new end must come after {currentEnd:g}.");
            }
            else if (newEnd > notAfter)
            {
                errors.Add(next != null ? $"The vehicle is booked from {next.TheoreticalStartDateLocal:g}; the booking can run until {notAfter:g}." : $"The booking can run until {notAfter:g}.");
                // The check proposes the latest end it accepts, which the app puts back in its picker
                // with this message; the extension itself still refuses the too-long end.
                parameter.BookingDatesErrorMesssage = errors[^1];
            }
            parameter.InitialTheoreticalEndDate = currentEnd;
            parameter.TheoreticalSelectableMinDate = currentEnd.AddMinutes(TimeInterval);
            parameter.NotAfter = notAfter;
            parameter.TheoreticalEndDate = newEnd > notAfter ? notAfter : newEnd;
            parameter.Vehicle = new BookingVehicle { Vehicle = booking.Vehicle, CanBook = newEnd <= notAfter };
            parameter.ErrorsMessages = errors;
            parameter.ResultBooking = booking;
            return (parameter, booking);
        }
    }
}
