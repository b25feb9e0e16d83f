/*
 * Checks TalraLor and LORMEVEX objects. Housing telemetry strings must parse into geolocations and
 * invariant decimals, and housing messages must read related ids at save time. Housing and
 * location objects must save back their fields with keys taken from related objects. Location
 * validation must flag a parking with no customer, and every resource key must resolve.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using DaldeZo.Library.EnumTranslation;
using LORMEVEX.BusinessObject;
using LORMEVEX.BusinessObject.Validation.Resources;
using LORMEVEX.Entities;
using TalraLor.BusinessObject;
using TalraLor.BusinessObject.HousingInformationExtension;
using TalraLor.BusinessObject.Resources.Housing;
using TalraLor.Entities;
using Xunit;

namespace FenteVel.Tests.Domain
{
    public class TalraLorTests
    {
        [Fact]
        public async Task Geolocation_telemetry_parses_lat_lon_date()
        {
            // The value is latitude, longitude and date separated by semicolons; the coordinates
            // carry five implied decimals, so 4885661 reads as 48.85661.
            var info = await HousingInformationHelper.Instance.GetValue(HousingInformationEntityType.Geolocation, "4885661;235222;2024-01-05T08:30:00", DateTime.UtcNow);
            var geolocation = info.ToGeolocation();

            Assert.Equal(48.85661m, geolocation.Latitude);
            Assert.Equal(2.35222m, geolocation.Longitude);
            Assert.Equal(new DateTime(2024, 1, 5, 8, 30, 0), geolocation.GeolocationDate);
            // Without the third field no geolocation is built.
            Assert.Null(new HousingInformation(HousingInformationEntityType.Geolocation, "4885661;235222", DateTime.UtcNow).ToGeolocation());
        }

        [Fact]
        public void Housing_information_reads_invariant_decimals_and_gives_no_text_for_no_value()
        {
            var culture = CultureInfo.CurrentCulture;
            // German culture writes 12.5 as 12,5, so getting 12.5 back shows the value is parsed
            // with the invariant format; the previous culture is restored in the finally block.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal(12.5m, new HousingInformationDecimal(HousingInformationEntityType.Geolocation, "12.5", DateTime.UtcNow).Value);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
            // An empty value gives null text rather than an empty string.
            Assert.Null(new HousingInformation(HousingInformationEntityType.Geolocation, "", DateTime.UtcNow).GetStringValue());
        }

        [Fact]
        public void Housing_messages_save_a_cleared_booking_as_none_and_the_structure_id_given_on_save()
        {
            var message = new HousingMessage { Booking = new Booking { Id = 5 } };
            // Clearing the booking must clear its key too: BookingId is null, not the 5 it had.
            message.Booking = null;
            Assert.Null(message.CreateEntity().BookingId);

            var structure = new HousingStructure();
            var structureMessage = new HousingStructureMessage { HousingStructure = structure };
            // The id is set after the structure is attached and 12 is still saved, so the key is
            // read from the object at CreateEntity time.
            structure.Id = 12;
            Assert.Equal(12, structureMessage.CreateEntity().HousingStructureId);
        }

        [Fact]
        public void Housing_and_location_round_trip_through_their_entities()
        {
            var group = new HousingGroup(new HousingGroupEntity { Id = 7, Name = "G" }, null);
            var housing = new Housing(new HousingEntity { Id = 3, Number = "H1", Latitude = 48.1m, VehicleKilometer = 1200, HousingGroupId = 1 }, group).CreateEntity();
            // HousingGroupId is 7, from the group object, not the entity's 1; Latitude and
            // VehicleKilometer are nullable, hence .Value.
            Assert.Equal((3, "H1", 48.1m, 1200, (short)7), (housing.Id, housing.Number, housing.Latitude.Value, housing.VehicleKilometer.Value, housing.HousingGroupId));

            var location = new Location(new LocationEntity { Id = 5, Name = "P", City = "Lyon", Latitude = 45.7m, ManagerName = "M", TimeZoneId = 9 },
                new LORMEVEX.BusinessObject.TimeZone { Id = 2, Name = "Europe/Paris" }, new List<LocationSchedule>()).CreateEntity();
            // TimeZoneId is 2, from the TimeZone object, not the entity's 9.
            Assert.Equal((5, "P", "Lyon", 45.7m, "M", 2), (location.Id, location.Name, location.City, location.Latitude, location.ManagerName, location.TimeZoneId));
        }

        [Fact]
        public void Location_validation_reports_a_parking_without_customer()
        {
            var location = new LocationEntity { LocationType = LocationTypeEntityEnum.ParkingLot, Name = "P", Address = "1 rue", PostalCode = "69000", City = "Lyon", Latitude = 45, Longitude = 4, Radius = 10, PantheonCustomerId = 1 };
            var validation = new Location().ValidationService;
            Assert.True(validation.Validate(location));

            location.PantheonCustomerId = null;
            Assert.False(validation.Validate(location));
            // The missing customer is reported under the LocationType key, not under
            // PantheonCustomerId.
            Assert.Equal(LocationValidationResource.Customer_Required, validation.ModelState[nameof(LocationEntity.LocationType)]);
        }

        [Fact]
        public void Every_resource_key_resolves()
        {
            var missing = new[] { typeof(Housing).Assembly, typeof(Location).Assembly }
                .SelectMany(a => a.GetTypes()).Where(t => t.GetProperty("ResourceManager", BindingFlags.Public | BindingFlags.Static) != null)
                .SelectMany(t => t.GetProperties(BindingFlags.Public | BindingFlags.Static).Where(p => p.PropertyType == typeof(string) && string.IsNullOrEmpty((string)p.GetValue(null))).Select(p => t.Name + "." + p.Name));
            // Lists every empty resource string as Class.Property, so a failure names all of them
            // at once.
            Assert.Empty(missing);
            Assert.Equal("Kuantic", HousingTypeEntityEnum.Kuantic.GetDisplayName(typeof(HousingTypeResource)));
        }
    }
}
