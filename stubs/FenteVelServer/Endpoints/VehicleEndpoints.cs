// Stand-in for the FenteVel Web API: V1/Vehicle (vehicles, doors, immobilizer), V2/Parking (parkings, places, distances), on-demand vehicles, V1/ODE and V1/QuanoNo (virtual key) and V1/TypeAnomaly.
using System.Security.Cryptography;
using System.Text;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Entities;
using FenteVel.WebApi.Route.V1;
using ODERoute = FenteVel.WebApi.Route.V1.Services.ODERoute;
using QuanoNoRoute = FenteVel.WebApi.Route.V1.Services.QuanoNoRoute;
using LORMEVEX.BusinessObject;
using TalraLor.BusinessObject;
using UnitsNet;
using Wheeler.Entities;
using Booking = FenteVel.BusinessObject.Booking;
using ParkingRoute = FenteVel.WebApi.Route.V2.ParkingRoute;
using ParkingRouteV1 = FenteVel.WebApi.Route.V1.ParkingRoute;

namespace FenteVelServer.Endpoints
{
    public static class VehicleEndpoints
    {
        /// <summary>
        /// Road distance taken as the straight line times this, at this average speed.
        /// </summary>
        private const double RoadFactor = 1.3;
        private const double AverageKilometersPerHour = 50;

        /// <summary>
        /// How far around the phone on-demand vehicles are offered.
        /// </summary>
        private const double OnDemandRadiusMeters = 5000;

        public static void Map(Router router, Store store)
        {
            MapVehicle(router, store);
            foreach (var prefix in new[] { ParkingRoute.RoutePrefix, ParkingRouteV1.RoutePrefix })
            {
                MapParking(router, store, prefix);
            }
            MapOnDemand(router, store);
            MapVirtualKey(router, store);
            PassengerEndpoints.Map(router, store);

            router.Get(TypeAnomalyRoute.RoutePrefix, TypeAnomalyRoute.ListForVehicleModelType, call =>
            {
                var type = call.Enum<VehicleModelType>(0);
                return store.TypeAnomalies.Where(t => t.Active && t.VehicleModelType == type).ToList();
            });
        }

        /// <summary>
        /// A fleet manager (a principal role the app gives the Administrative segment: other than
        /// Subscriber, outside eFleet) manages the vehicles of their organizations' parkings.
        /// </summary>
        public static bool Manages(Store store, Account account, VehicleBase vehicle)
            => account.Person.PrincipalRole != PersonRoleType.Subscriber && account.Person.SolutionType != Pantheon.Entities.SolutionType.EFleet
               && vehicle?.Parking?.Organization is Organization organization && store.OrganizationsOf(account).Any(o => o.Id == organization.Id);

        /// <summary>
        /// A vehicle the caller may command: their own (eFleet), the one of their booking under way,
        /// or one of the fleet they manage.
        /// </summary>
        private static (Vehicle Vehicle, Booking Booking) Commanded(Store store, Call call, Guid vehicleId)
        {
            var vehicle = store.RequiredVehicle(vehicleId);
            var booking = store.Bookings.FirstOrDefault(b => b.Vehicle?.Id == vehicleId && b.Status == BookingStatus.InProgress && b.Person?.Id == call.Me.Person.Id);
            if (vehicle.PersonId != call.Me.Person.Id && booking == null && !Manages(store, call.Me, vehicle))
            {
                throw new ApiException(403, "Vehicle", "This vehicle is not yours to command now.");
            }
            return (vehicle, booking);
        }

        private static void SendVehicle(Store store, Vehicle vehicle, Booking booking, HubEvent hubEvent)
        {
            var persons = new HashSet<Guid>();
            if (vehicle.PersonId is Guid owner)
            {
                persons.Add(owner);
            }
            if (booking?.Person != null)
            {
                persons.Add(booking.Person.Id);
            }
            foreach (var person in persons)
            {
                store.Hub.Send(person, hubEvent, vehicle.Id);
            }
        }

        private static void MapVehicle(Router router, Store store)
        {
            const string prefix = VehicleRoute.RoutePrefix;

            router.Get(prefix, VehicleRoute.GetVehicle, call => store.RequiredVehicle(call.Id(0)));

            router.Post(prefix, VehicleRoute.Search, call =>
            {
                var parameter = call.Body<VehicleSearchParameter>() ?? new VehicleSearchParameter();
                var parkings = store.ParkingsOf(call.Me).Select(p => p.Id).ToHashSet();
                var search = parameter.SearchValue?.Trim() ?? string.Empty;
                var found = store.Vehicles
                    .Where(v => v.PersonId == call.Me.Person.Id || (v.Parking != null && parkings.Contains(v.Parking.Id)))
                    .Where(v => parameter.Active == null || v.Active == parameter.Active)
                    .Where(v => parameter.IsOutOfFleet == null || v.IsOutOfFleet == parameter.IsOutOfFleet)
                    .Where(v => parameter.ListVehicleIds == null || parameter.ListVehicleIds.Count == 0 || parameter.ListVehicleIds.Contains(v.Id))
                    .Where(v => parameter.ListParkingIds == null || parameter.ListParkingIds.Count == 0 || (v.Parking != null && parameter.ListParkingIds.Contains(v.Parking.Id)))
                    .Where(v => parameter.OrganizationId == null || v.Parking?.Organization?.Id == parameter.OrganizationId)
                    .Where(v => parameter.RateCategoryId == null || v.RateCategory?.Id == parameter.RateCategoryId)
                    .Where(v => search.Length == 0 || (v.RegistrationNumber ?? string.Empty).Contains(search, StringComparison.OrdinalIgnoreCase)
                                || (v.DisplayedRegistrationNumber ?? string.Empty).Contains(search, StringComparison.OrdinalIgnoreCase)
                                || (v.Description ?? string.Empty).Contains(search, StringComparison.OrdinalIgnoreCase))
                    .OrderBy(v => v.DisplayedRegistrationNumber ?? v.RegistrationNumber)
                    .Cast<VehicleBase>()
                    .ToList();
                int take = parameter.Take > 0 ? parameter.Take : found.Count;
                return new KeyValuePair<int, List<VehicleBase>>(found.Count, found.Skip(parameter.Skip).Take(take).ToList());
            });

            router.Post(prefix, VehicleRoute.EnableVehicle, call =>
            {
                var sent = call.Body<Vehicle>() ?? throw ApiException.Bad("Body", "The vehicle is required.");
                var vehicle = store.RequiredVehicle(sent.Id);
                if (vehicle.PersonId != call.Me.Person.Id && !Manages(store, call.Me, vehicle))
                {
                    throw new ApiException(403, "Vehicle", "Only the vehicle's holder or its fleet manager may enable or disable it.");
                }
                if (!sent.Active && string.IsNullOrWhiteSpace(sent.LastDisablingMotive))
                {
                    throw ApiException.Bad(nameof(Vehicle.LastDisablingMotive), "Say why the vehicle is disabled.");
                }
                vehicle.Active = sent.Active;
                vehicle.LastDisablingMotive = sent.Active ? null : sent.LastDisablingMotive;
                vehicle.DisableDate = sent.Active ? null : DateTime.UtcNow;
                return vehicle;
            });

            router.Get(prefix, VehicleRoute.GetHousingVehicleBluetoothIdentifier, call => store.RequiredVehicle(call.Id(0)).HousingNumber);

            router.Get(prefix, VehicleRoute.GetHousingVehicleIsDoorLocked, call => (bool?)store.IsDoorLocked(store.RequiredVehicle(call.Id(0)).Id));

            router.Post(prefix, VehicleRoute.OpenVehicleDoor, call =>
            {
                var (vehicle, booking) = Commanded(store, call, call.Id(0));
                store.DoorsLocked[vehicle.Id] = false;
                SendVehicle(store, vehicle, booking, HubEvent.VehicleOpenDoor);
                return Router.NoContent;
            });

            router.Post(prefix, VehicleRoute.CloseVehicleDoor, call =>
            {
                var (vehicle, booking) = Commanded(store, call, call.Id(0));
                store.DoorsLocked[vehicle.Id] = true;
                SendVehicle(store, vehicle, booking, HubEvent.VehicleCloseDoor);
                return Router.NoContent;
            });

            router.Post(prefix, VehicleRoute.EnableVehicleImmobilizer, call =>
            {
                var (vehicle, booking) = Commanded(store, call, call.Id(0));
                vehicle.ImmobilizerEnable = true;
                SendVehicle(store, vehicle, booking, HubEvent.VehicleImmobilizerEnabled);
                return Router.NoContent;
            });

            router.Post(prefix, VehicleRoute.DisableVehicleImmobilizer, call =>
            {
                var (vehicle, booking) = Commanded(store, call, call.Id(0));
                vehicle.ImmobilizerEnable = false;
                SendVehicle(store, vehicle, booking, HubEvent.VehicleImmobilizerDisabled);
                return Router.NoContent;
            });
        }

        /// <summary>
        /// Every place the state knows: the parkings' locations and the addresses turned into places.
        /// </summary>
        private static IEnumerable<LocationBase> Places(Store store)
            => store.Parkings.Select(p => p.Location ?? p.LocationBase).Where(l => l != null).Concat(store.FreeLocations);

        private static void MapParking(Router router, Store store, string prefix)
        {
            router.Get(prefix, ParkingRoute.ListCurrentParking, call => store.ParkingsOf(call.Me));

            router.Get(prefix, ParkingRoute.ListCurrentParkingForBooking, call =>
                store.ParkingsOf(call.Me).Where(p => store.Vehicles.Any(v => v.Parking?.Id == p.Id && BookingEndpoints.IsShared(v) && v.VehicleBookingMode != VehicleBookingModeEnum.OnDemand)).ToList());

            router.Get(prefix, ParkingRoute.GetParkingFromLocationId, call => store.ParkingFromLocationId(call.Int(0)));

            router.Get(prefix, ParkingRoute.GetSearchLocationFromAzureMap, call =>
            {
                var search = call.Text(0)?.Trim() ?? string.Empty;
                if (search.Length < 2)
                {
                    return new List<LocationBase>();
                }
                var words = search.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                return Places(store)
                    .Where(l => words.All(w => $"{l.Name} {l.Address} {l.PostalCode} {l.City}".Contains(w, StringComparison.OrdinalIgnoreCase)))
                    .GroupBy(l => l.Id).Select(g => g.First())
                    .Select(l => new LocationBase
                    {
                        Id = l.Id, Name = l.Name, Address = l.Address, PostalCode = l.PostalCode, City = l.City, Country = l.Country,
                        CountryName = l.CountryName, Latitude = l.Latitude, Longitude = l.Longitude, LocationType = l.LocationType, Active = l.Active
                    })
                    .Take(10)
                    .ToList();
            });

            router.Post(prefix, ParkingRoute.CreateOrGetLocationIdFromAddress, call =>
            {
                var address = call.Body<FreeDestinationParameter>() ?? throw ApiException.Bad("Body", "The address is required.");
                if (string.IsNullOrWhiteSpace(address.Address) && (address.Latitude == null || address.Longitude == null))
                {
                    throw ApiException.Bad(nameof(FreeDestinationParameter.Address), "An address or a position is required.");
                }
                var known = Places(store).FirstOrDefault(l =>
                    (!string.IsNullOrWhiteSpace(address.Address) && string.Equals(l.Address, address.Address, StringComparison.OrdinalIgnoreCase) && string.Equals(l.City, address.City, StringComparison.OrdinalIgnoreCase))
                    || (address.Latitude != null && address.Longitude != null && l.Latitude != null && l.Longitude != null
                        && Geo.Meters((double)l.Latitude, (double)l.Longitude, (double)address.Latitude, (double)address.Longitude) < 25));
                if (known != null)
                {
                    return (int?)known.Id;
                }
                var place = new LocationBase
                {
                    Id = 1000000 + store.FreeLocations.Count + 1,
                    Name = address.Name ?? address.Address,
                    Address = address.Address,
                    PostalCode = address.PostalCode,
                    City = address.City,
                    Country = address.Country,
                    Latitude = address.Latitude,
                    Longitude = address.Longitude,
                    Active = true,
                    PantheonCustomerId = store.Customer?.Id,
                    CreatedDate = DateTime.UtcNow
                };
                store.FreeLocations.Add(place);
                return (int?)place.Id;
            });

            router.Get(prefix, ParkingRoute.GetDistanceAndTimeBetweenLocations, call =>
            {
                var start = Places(store).FirstOrDefault(l => l.Id == call.Int(0)) ?? throw ApiException.NotFound("Start location");
                var destination = Places(store).FirstOrDefault(l => l.Id == call.Int(1)) ?? throw ApiException.NotFound("Destination location");
                bool roundtrip = call.Has(2) && call.Bool(2);
                var (kilometers, time) = Trip(start, destination, roundtrip) ?? throw ApiException.Bad("Location", "These places have no position.");
                return new KeyValuePair<Length, TimeSpan>(Length.FromKilometers(kilometers), time);
            });
        }

        /// <summary>
        /// The road distance (km, one decimal) and driving time between two places; null when one
        /// has no position.
        /// </summary>
        public static (double Kilometers, TimeSpan Time)? Trip(LocationBase start, LocationBase destination, bool roundtrip = false)
        {
            if (start?.Latitude == null || start.Longitude == null || destination?.Latitude == null || destination.Longitude == null)
            {
                return null;
            }
            var kilometers = Geo.Meters((double)start.Latitude, (double)start.Longitude, (double)destination.Latitude, (double)destination.Longitude) / 1000 * RoadFactor * (roundtrip ? 2 : 1);
            return (Math.Round(kilometers, 1), TimeSpan.FromMinutes(Math.Round(kilometers / AverageKilometersPerHour * 60)));
        }

        private static void MapOnDemand(Router router, Store store)
        {
            // Vehicles around the phone free now for the customer's on-demand duration, nearest first.
            // "Exclusive" keeps those that are booked only on demand.
            BookingCreateParameter OnDemand(Call call, bool exclusive)
            {
                double latitude = call.Int(0) / 100000d;
                double longitude = call.Int(1) / 100000d;
                var start = BookingEndpoints.NotBefore;
                var end = start.AddMinutes(store.Customer?.OnDemandBookingDuration is short minutes && minutes > 0 ? minutes : 60);
                var parkings = store.ParkingsOf(call.Me).Select(p => p.Id).ToHashSet();
                var contract = store.ContractsOf(call.Me).FirstOrDefault(c => c.Id == call.Me.Person.DefaultContract?.Id) ?? store.ContractsOf(call.Me).FirstOrDefault();
                // The booking is made at the first rate type of the contract's package, as the
                // creation checks it.
                var rateType = store.Rates.Select(r => r.RateType)
                                    .Where(t => t != null && t.Active && t.ContractPackage?.Id == contract?.ContractPackageId)
                                    .OrderBy(t => t.Rank).FirstOrDefault();
                var vehicles = store.Vehicles
                    .Where(v => BookingEndpoints.IsShared(v) && v.Parking != null && parkings.Contains(v.Parking.Id)
                                && (exclusive ? v.VehicleBookingMode == VehicleBookingModeEnum.OnDemand : v.IsOnDemand || v.VehicleBookingMode == VehicleBookingModeEnum.OnDemand))
                    .Select(v => (Vehicle: v, Latitude: v.Latitude ?? v.Parking.LocationBase?.Latitude, Longitude: v.Longitude ?? v.Parking.LocationBase?.Longitude))
                    .Where(x => x.Latitude != null && x.Longitude != null)
                    .Select(x => (x.Vehicle, x.Latitude, x.Longitude, Meters: Geo.Meters(latitude, longitude, (double)x.Latitude, (double)x.Longitude)))
                    .Where(x => x.Meters <= OnDemandRadiusMeters && !BookingEndpoints.Conflicts(store, x.Vehicle.Id, start, end, null).Any())
                    .OrderBy(x => x.Meters)
                    .Select(x =>
                    {
                        var rate = BookingEndpoints.FindRate(store, rateType?.Id ?? Guid.Empty, x.Vehicle, x.Vehicle.Parking);
                        return new BookingVehicle
                        {
                            Vehicle = x.Vehicle, CanBook = rate != null, Latitude = x.Latitude.Value, Longitude = x.Longitude.Value,
                            Price = BookingEndpoints.Price(rate, start, end, 0), PriceHour = rate?.EnvoiceRate?.DayHourlyPrice ?? 0m,
                            PricePerHour = rate?.EnvoiceRate?.DayHourlyPrice ?? 0m, PriceKilometer = rate?.EnvoiceRate?.KilometricPrice ?? 0m,
                            Currency = store.Customer?.CurrencyType.ToString()
                        };
                    })
                    .ToList();
                return new BookingCreateParameter
                {
                    Type = BookingType.ApplicationOnDemand,
                    NotBefore = start,
                    TheoreticalStartDate = start,
                    TheoreticalEndDate = end,
                    Latitude = call.Int(0),
                    Longitude = call.Int(1),
                    Contract = contract?.Id ?? Guid.Empty,
                    RateType = rateType?.Id ?? Guid.Empty,
                    ListRateType = rateType != null ? new List<RateType> { rateType } : new List<RateType>(),
                    ListContract = store.ContractsOf(call.Me).Cast<ContractBase>().ToList(),
                    ListVehicle = vehicles,
                    IsBookingForCurrentPerson = true
                };
            }

            router.Get(BookingRoute.RoutePrefix, BookingRoute.GetCurrentOnDemandBookingCreateVehicle, call => OnDemand(call, false));
            router.Get(BookingRoute.RoutePrefix, BookingRoute.GetCurrentExclusiveOnDemandBookingCreateVehicle, call => OnDemand(call, true));
        }

        /// <summary>
        /// The messages a vehicle's box must receive for a booking, kept until the box confirms them.
        /// </summary>
        private static void MapVirtualKey(Router router, Store store)
        {
            router.Get(ODERoute.RoutePrefix, ODERoute.GetODEMessagesForBooking, call =>
            {
                var booking = store.Bookings.FirstOrDefault(b => b.Code == call.Text(0) && b.Person?.Id == call.Me.Person.Id);
                if (booking == null || booking.Status is not (BookingStatus.Confirmed or BookingStatus.InProgress))
                {
                    return null;
                }
                var messages = store.OdeQueue(booking.Vehicle.Id);
                if (!messages.Any(m => m.Booking?.BookingCode == booking.Code))
                {
                    messages.Add(new HousingMessage
                    {
                        Id = store.NextOdeMessageId(),
                        Content = Encoding.UTF8.GetBytes($"BOOKING;{booking.Code};{booking.TheoreticalStartDateUniversal:s};{booking.TheoreticalEndDateUniversal:s}"),
                        CreatedDate = DateTime.UtcNow,
                        Booking = new TalraLor.BusinessObject.Booking { BookingCode = booking.Code, StartDate = booking.TheoreticalStartDateUniversal, EndDate = booking.TheoreticalEndDateUniversal }
                    });
                }
                return new HousingVirtualKeyMessage
                {
                    BookingCode = booking.Code,
                    VirtualKeyEncryptionKey = Convert.ToBase64String(SHA256.HashData(Encoding.UTF8.GetBytes(booking.Id + booking.Code))),
                    Messages = messages.Where(m => m.ConfirmDate == null).ToList()
                };
            });

            router.Get(ODERoute.RoutePrefix, ODERoute.GetODEMessagesFromVehicleId, call =>
                store.OdeQueue(store.RequiredVehicle(call.Id(0)).Id).Where(m => m.ConfirmDate == null)
                     .GroupBy(m => m.Booking?.BookingCode)
                     .Select(g => new HousingVirtualKeyMessage { BookingCode = g.Key, Messages = g.ToList() })
                     .ToList());

            // What a box sent through the phone: each message is kept and acknowledged.
            router.Post(ODERoute.RoutePrefix, ODERoute.PostODEMessages, call =>
            {
                var messages = call.Body<List<byte[]>>() ?? new List<byte[]>();
                store.OdeReceived.AddRange(messages);
                return messages.Select(m => new HousingVirtualKeyResponse(
                    m == null || m.Length == 0 ? System.Net.HttpStatusCode.BadRequest : System.Net.HttpStatusCode.OK,
                    m == null ? null : SHA256.HashData(m).Take(8).ToArray())).ToList();
            });

            router.Put(ODERoute.RoutePrefix, ODERoute.ConfirmODEMessage, call =>
            {
                var id = call.Int(0);
                var message = store.OdeMessages.Values.SelectMany(m => m).FirstOrDefault(m => m.Id == id) ?? throw ApiException.NotFound("Message");
                message.ConfirmDate = DateTime.UtcNow;
                return Router.NoContent;
            });

            router.Post(QuanoNoRoute.RoutePrefix, QuanoNoRoute.InitializeCarSharingSession, call =>
            {
                var vehicle = store.RequiredVehicle(call.Id(0));
                var request = call.Body<string>();
                if (string.IsNullOrEmpty(request))
                {
                    throw ApiException.Bad("SessionRequestToken", "The session request is required.");
                }
                var booking = store.Bookings.FirstOrDefault(b => b.Vehicle?.Id == vehicle.Id && b.Person?.Id == call.Me.Person.Id && b.Status is BookingStatus.Confirmed or BookingStatus.InProgress)
                              ?? throw ApiException.Bad("Vehicle", "You have no booking on this vehicle.");
                return Convert.ToBase64String(HMACSHA256.HashData(Encoding.UTF8.GetBytes(booking.Id.ToString()), Encoding.UTF8.GetBytes(request + vehicle.HousingNumber)));
            });

            Booking BoxBooking(Call call)
                => store.Bookings.FirstOrDefault(b => b.Vehicle?.HousingNumber == call.Text(0) && b.Code == call.Text(1) && b.Person?.Id == call.Me.Person.Id)
                   ?? throw ApiException.NotFound("Booking");

            router.Post(QuanoNoRoute.RoutePrefix, QuanoNoRoute.ConfirmStartBooking, call =>
            {
                var booking = BoxBooking(call);
                if (booking.Status == BookingStatus.Confirmed)
                {
                    BookingEndpoints.Start(store, booking);
                }
                return Router.NoContent;
            });

            router.Post(QuanoNoRoute.RoutePrefix, QuanoNoRoute.ConfirmStopBooking, call =>
            {
                var booking = BoxBooking(call);
                if (booking.Status == BookingStatus.InProgress)
                {
                    BookingEndpoints.Stop(store, booking);
                }
                return Router.NoContent;
            });
        }
    }
}
