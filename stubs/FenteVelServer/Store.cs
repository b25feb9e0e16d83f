// Stand-in for the FenteVel Web API: the in-memory state, seeded from seed.json, in the project's own business objects.
using System.Text.Json;
using System.Text.Json.Serialization;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.Conversation;
using FenteVel.Entities;
using Pantheon.BusinessObject;
using Wheeler.Entities;

namespace FenteVelServer
{
    /// <summary>
    /// A person who can sign in, with what the state keeps about them beside the Person itself.
    /// </summary>
    public class Account
    {
        public string Password { get; set; }

        /// <summary>
        /// Signs in through the SSO page, never with a password.
        /// </summary>
        public Guid? SsoDefinitionId { get; set; }

        public Person Person { get; set; }

        public List<Guid> ContractIds { get; set; } = new();

        public List<Guid> ReadNewsIds { get; set; } = new();

        public List<PersonBadge> Badges { get; set; } = new();

        public List<PersonConnection> Connections { get; set; } = new();

        public bool DeletionRequested { get; set; }

        public string PasswordResetCode { get; set; }
    }

    /// <summary>
    /// The shape of seed.json. References between objects are written as {"Id": ...} and tied to the
    /// seeded objects when loaded.
    /// </summary>
    public class Seed
    {
        /// <summary>
        /// The day the seed's dates were written for: at load they move by the days since, so a booking
        /// written for tomorrow is always tomorrow.
        /// </summary>
        public DateTime Today { get; set; }
        public Site Site { get; set; }
        public SiteParameter SiteParameter { get; set; }
        public Customer Customer { get; set; }
        public List<Language> Languages { get; set; } = new();
        public List<Organization> Organizations { get; set; } = new();
        public List<Parking> Parkings { get; set; } = new();
        public List<Vehicle> Vehicles { get; set; } = new();
        public List<Contract> Contracts { get; set; } = new();
        public List<Rate> Rates { get; set; } = new();
        public List<Account> Accounts { get; set; } = new();
        public List<Booking> Bookings { get; set; } = new();
        public List<Invoice> Invoices { get; set; } = new();
        public List<Notification> Notifications { get; set; } = new();
        public List<News> News { get; set; } = new();
        public List<Conversation> Conversations { get; set; } = new();
        public List<TypeAnomaly> TypeAnomalies { get; set; } = new();
        public List<Anomaly> Anomalies { get; set; } = new();
        public List<EcoDrivingTip> EcoDrivingTips { get; set; } = new();
        public List<AtypicalDetection> AtypicalDetections { get; set; } = new();

        /// <summary>
        /// Payment cards registered on contracts, by contract id.
        /// </summary>
        public Dictionary<Guid, Hermes.BusinessObject.Card> Cards { get; set; } = new();
    }

    public class Store : Seed
    {
        public HubNotifier Hub { get; } = new HubNotifier();

        public List<Inventory> Inventories { get; } = new();

        public List<BookingParameter> BookingParameters { get; } = new();

        /// <summary>
        /// Door lock state by vehicle id; a vehicle not listed is locked.
        /// </summary>
        public Dictionary<Guid, bool> DoorsLocked { get; } = new();

        public bool IsDoorLocked(Guid vehicleId) => !DoorsLocked.TryGetValue(vehicleId, out var locked) || locked;

        /// <summary>
        /// Adds a notification for a person, dated now.
        /// </summary>
        public Notification Notify(Person recipient, string subject, string content, Guid? bookingId = null, Person sender = null, Guid? conversationId = null)
        {
            var notification = new Notification
            {
                Id = Guid.NewGuid(),
                Subject = subject,
                Content = content,
                Recipient = recipient,
                Sender = sender,
                BookingId = bookingId,
                ConversationId = conversationId,
                SiteId = Site?.Id
            };
            notification.EditedBy.CreatedDate = DateTime.UtcNow;
            Notifications.Add(notification);
            return notification;
        }

        /// <summary>
        /// Card payment results a test has set through the test-only call, by invoice id.
        /// </summary>
        public Dictionary<Guid, bool> PaymentResults { get; } = new();

        /// <summary>
        /// Virtual-key messages for a vehicle's box, by vehicle id (ODE).
        /// </summary>
        public Dictionary<Guid, List<TalraLor.BusinessObject.HousingMessage>> OdeMessages { get; } = new();

        /// <summary>
        /// Messages boxes sent back through the phones.
        /// </summary>
        public List<byte[]> OdeReceived { get; } = new();

        public List<TalraLor.BusinessObject.HousingMessage> OdeQueue(Guid vehicleId)
        {
            if (!OdeMessages.TryGetValue(vehicleId, out var messages))
            {
                OdeMessages[vehicleId] = messages = new List<TalraLor.BusinessObject.HousingMessage>();
            }
            return messages;
        }

        public int NextOdeMessageId() => OdeMessages.Values.Sum(m => m.Count) + 1;

        /// <summary>
        /// Addresses turned into locations, LORMEVEX ids from 1000000 up.
        /// </summary>
        public List<LORMEVEX.BusinessObject.LocationBase> FreeLocations { get; } = new();

        public static Store Load(string path)
        {
            var options = new JsonSerializerOptions(Json.Options) { ReadCommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };
            // The seed may write enums by name; the wire keeps numbers.
            options.Converters.Add(new JsonStringEnumConverter());
            var seed = JsonSerializer.Deserialize<Store>(File.ReadAllText(path), options);
            seed.Shift(DateTime.Today - seed.Today.Date);
            foreach (var card in seed.Cards.Values)
            {
                // A seeded card stays as far from expiry as when the seed was written.
                card.ExpirationYear = (short)(card.ExpirationYear + DateTime.Today.Year - seed.Today.Year);
                card.ExpirationCard = $"{card.ExpirationMonth:D2}/{card.ExpirationYear}";
            }
            seed.Link();
            return seed;
        }

        public Organization Organization(Guid? id) => Organizations.FirstOrDefault(o => o.Id == id);
        public Parking Parking(Guid? id) => Parkings.FirstOrDefault(p => p.Id == id);
        public Vehicle Vehicle(Guid? id) => Vehicles.FirstOrDefault(v => v.Id == id);
        public Contract Contract(Guid? id) => Contracts.FirstOrDefault(c => c.Id == id);
        public Booking Booking(Guid? id) => Bookings.FirstOrDefault(b => b.Id == id);
        public Account Account(Guid? personId) => Accounts.FirstOrDefault(a => a.Person.Id == personId);
        public Account AccountByEmail(string email) => Accounts.FirstOrDefault(a => string.Equals(a.Person.Email, email?.Trim(), StringComparison.OrdinalIgnoreCase));

        public Booking RequiredBooking(Guid id) => Booking(id) ?? throw ApiException.NotFound("Booking");
        public Vehicle RequiredVehicle(Guid id) => Vehicle(id) ?? throw ApiException.NotFound("Vehicle");

        public List<Contract> ContractsOf(Account account) => account.ContractIds.Select(id => Contract(id)).Where(c => c != null).ToList();

        public List<Organization> OrganizationsOf(Account account) => ContractsOf(account).Select(c => c.Organization).Where(o => o != null).Distinct().ToList();

        /// <summary>
        /// The parkings of the organizations the person holds a contract with.
        /// </summary>
        public List<Parking> ParkingsOf(Account account)
        {
            var organizations = OrganizationsOf(account).Select(o => o.Id).ToHashSet();
            return Parkings.Where(p => p.Organization != null && organizations.Contains(p.Organization.Id)).ToList();
        }

        /// <summary>
        /// A place by its LORMEVEX id: a parking's location, or an address turned into a place.
        /// </summary>
        public LORMEVEX.BusinessObject.Location Location(int locationId)
        {
            var parking = ParkingFromLocationId(locationId);
            if (parking?.Location != null)
            {
                return parking.Location;
            }
            var place = (LORMEVEX.BusinessObject.LocationBase)parking?.LocationBase ?? FreeLocations.FirstOrDefault(l => l.Id == locationId);
            return place == null ? null : new LORMEVEX.BusinessObject.Location
            {
                Id = place.Id, Name = place.Name, Address = place.Address, PostalCode = place.PostalCode, City = place.City, Country = place.Country,
                CountryName = place.CountryName, Latitude = place.Latitude, Longitude = place.Longitude, LocationType = place.LocationType, Active = place.Active
            };
        }

        public Parking ParkingFromLocationId(int locationId) => Parkings.FirstOrDefault(p => p.Location?.Id == locationId || p.LocationBase?.Id == locationId);

        private void Shift(TimeSpan shift)
        {
            DateTime Move(DateTime date) => date == default ? date : date + shift;
            DateTime? MoveNullable(DateTime? date) => date is DateTime value ? Move(value) : null;
            foreach (var booking in Bookings)
            {
                booking.CreatedDate = Move(booking.CreatedDate);
                booking.TheoreticalStartDateLocal = Move(booking.TheoreticalStartDateLocal);
                booking.TheoreticalEndDateLocal = Move(booking.TheoreticalEndDateLocal);
                booking.TheoreticalStartDateUniversal = Endpoints.BookingEndpoints.ToUniversal(booking.TheoreticalStartDateLocal);
                booking.TheoreticalEndDateUniversal = Endpoints.BookingEndpoints.ToUniversal(booking.TheoreticalEndDateLocal);
                booking.EffectiveStartDateLocal = MoveNullable(booking.EffectiveStartDateLocal);
                booking.EffectiveEndDateLocal = MoveNullable(booking.EffectiveEndDateLocal);
                booking.EffectiveStartDateUniversal = booking.EffectiveStartDateLocal is DateTime start ? Endpoints.BookingEndpoints.ToUniversal(start) : null;
                booking.EffectiveEndDateUniversal = booking.EffectiveEndDateLocal is DateTime end ? Endpoints.BookingEndpoints.ToUniversal(end) : null;
                booking.PendingTheoreticalStartDateLocal = MoveNullable(booking.PendingTheoreticalStartDateLocal);
                booking.PendingTheoreticalEndDateLocal = MoveNullable(booking.PendingTheoreticalEndDateLocal);
                booking.PendingTheoreticalStartDateUniversal = booking.PendingTheoreticalStartDateLocal is DateTime pendingStart ? Endpoints.BookingEndpoints.ToUniversal(pendingStart) : null;
                booking.PendingTheoreticalEndDateUniversal = booking.PendingTheoreticalEndDateLocal is DateTime pendingEnd ? Endpoints.BookingEndpoints.ToUniversal(pendingEnd) : null;
                foreach (var passenger in booking.Passengers ?? new List<Passenger>())
                {
                    passenger.CreatedDate = Move(passenger.CreatedDate);
                }
                foreach (var step in booking.JourneySteps ?? new List<JourneyStep>())
                {
                    step.OutboundDate = Move(step.OutboundDate);
                    step.OutboundDateUniversal = Endpoints.BookingEndpoints.ToUniversal(step.OutboundDate);
                    step.ReturnDate = MoveNullable(step.ReturnDate);
                    step.ReturnDateUniversal = step.ReturnDate is DateTime date ? Endpoints.BookingEndpoints.ToUniversal(date) : null;
                }
            }
            foreach (var invoice in Invoices.Where(i => i.Data != null))
            {
                invoice.Data.CreatedDate = Move(invoice.Data.CreatedDate);
            }
            foreach (var item in Notifications.Select(n => n.EditedBy).Concat(News.Select(n => n.EditedBy)).Concat(Anomalies.Select(a => a.EditedBy)))
            {
                item.CreatedDate = Move(item.CreatedDate);
            }
            foreach (var message in Conversations.SelectMany(c => c.Messages ?? new List<Message>()))
            {
                message.CreatedDate = Move(message.CreatedDate);
            }
        }

        private void Link()
        {
            foreach (var parking in Parkings)
            {
                parking.Organization = Organization(parking.Organization?.Id);
                if (parking.LocationBase == null && parking.Location != null)
                {
                    parking.LocationBase = parking.Location;
                }
            }
            foreach (var contract in Contracts)
            {
                contract.Organization = Organization(contract.Organization?.Id ?? contract.OrganizationId);
                if (contract.Organization != null)
                {
                    contract.OrganizationId = contract.Organization.Id;
                    contract.OrganizationName = contract.Organization.Name;
                }
            }
            foreach (var vehicle in Vehicles)
            {
                vehicle.Parking = Parking(vehicle.Parking?.Id);
            }
            // A rate type is one object, whichever rate or booking names it.
            var rateTypes = new Dictionary<Guid, RateType>();
            foreach (var rate in Rates)
            {
                rate.Parking = Parking(rate.Parking?.Id);
                rate.Organization = Organization(rate.Organization?.Id) ?? rate.Parking?.Organization;
                if (rate.RateType != null)
                {
                    rate.RateType = rateTypes.TryAdd(rate.RateType.Id, rate.RateType) ? rate.RateType : rateTypes[rate.RateType.Id];
                }
            }
            foreach (var (contractId, card) in Cards)
            {
                if (Contract(contractId) is Contract contract)
                {
                    contract.HermesCardId = card.Id;
                }
            }
            foreach (var account in Accounts)
            {
                var person = account.Person;
                person.Site = Site;
                person.Language = Languages.FirstOrDefault(l => l.Id == person.Language?.Id || l.Code == person.Language?.Code) ?? Languages.FirstOrDefault(l => l.IsDefault);
                person.DefaultParking = Parking(person.DefaultParking?.Id);
                person.DefaultContract = Contract(person.DefaultContract?.Id);
                person.FullName = person.FirstName + " " + person.LastName;
                person.SsoDefinitionId = account.SsoDefinitionId;
                Refresh(account);
            }
            foreach (var booking in Bookings)
            {
                booking.Person = Account(booking.Person?.Id)?.Person;
                booking.Vehicle = Vehicle(booking.Vehicle?.Id);
                booking.Contract = Contract(booking.Contract?.Id);
                booking.Parking = Parking(booking.Parking?.Id) ?? booking.Vehicle?.Parking;
                if (booking.RateType != null && rateTypes.TryGetValue(booking.RateType.Id, out var rateType))
                {
                    booking.RateType = rateType;
                }
                booking.Passengers ??= new List<Passenger>();
                // The seed names the destination; the arrival follows from the drive there.
                foreach (var step in booking.JourneySteps ?? new List<JourneyStep>())
                {
                    step.OutboundDate = Endpoints.BookingEndpoints.Arrival(booking, step.Location);
                    step.OutboundDateUniversal = Endpoints.BookingEndpoints.ToUniversal(step.OutboundDate);
                }
                foreach (var passenger in booking.Passengers)
                {
                    passenger.BookingId = booking.Id;
                    passenger.Person = Account(passenger.PersonId)?.Person;
                }
            }
            foreach (var invoice in Invoices)
            {
                invoice.Booking = Booking(invoice.Booking?.Id);
                invoice.Contract = Contract(invoice.Contract?.Id ?? invoice.Booking?.Contract?.Id);
            }
            foreach (var notification in Notifications)
            {
                notification.Recipient = Account(notification.Recipient?.Id)?.Person;
                notification.Sender = Account(notification.Sender?.Id)?.Person;
            }
            foreach (var anomaly in Anomalies)
            {
                anomaly.Vehicle = Vehicle(anomaly.VehicleId);
                anomaly.VehicleDisplayedRegistrationNumber ??= anomaly.Vehicle?.DisplayedRegistrationNumber;
            }
        }

        /// <summary>
        /// The fields of a Person that follow from the rest of the state.
        /// </summary>
        public void Refresh(Account account)
        {
            var person = account.Person;
            var organizations = OrganizationsOf(account);
            person.ListOrganization = organizations.Select(o => o.Id).ToList();
            person.OrganisationName = organizations.FirstOrDefault()?.Name;
            person.DefaultParkingName = person.DefaultParking?.Location?.Name ?? person.DefaultParking?.LocationBase?.Name;
            person.DefaultContractName = person.DefaultContract?.Name;
            // The licence section is shown where an organization asks for a licence to book.
            person.ShowDriverLicenseSection = organizations.Any(o => o.DriverLicenseRequiredForBooking != DriverLicenseRequiredForBooking.No);
            person.ListPersonDriverLicenseType = person.ListPersonDriverLicense?.Select(l => l.Type).Distinct().ToList() ?? new List<VehicleModelType>();
            // The vehicle a person holds (eFleet).
            person.Vehicle = Vehicles.FirstOrDefault(v => v.PersonId == person.Id);
        }

        /// <summary>
        /// A short booking code, unique in the state.
        /// </summary>
        public string NewBookingCode()
        {
            int number = Bookings.Count + 1;
            string code;
            do
            {
                code = "B" + number.ToString("D6");
                number++;
            }
            while (Bookings.Any(b => b.Code == code));
            return code;
        }
    }
}
