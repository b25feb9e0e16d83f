/*
 * Checks Wheeler, e-Nvoice and Pantheon business objects. Saving an object loaded from an entity
 * must give back its stored fields, with foreign keys taken from the related objects passed in.
 * Validation must report the broken field under its name, and a booking distance must follow the
 * process-wide unit system. Every resource string and enum display name must resolve.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DaldeZo.Library.EnumTranslation;
using DaldeZo.Library.QuantityUnits;
using ENvoice.BusinessObject;
using ENvoice.BusinessObject.Resources;
using ENvoice.Entities;
using Pantheon.BusinessObject;
using Pantheon.Entities;
using UnitsNet.Units;
using Wheeler.BusinessObject;
using Wheeler.BusinessObject.Resources;
using Wheeler.Entities;
using Xunit;

namespace FenteVel.Tests.Domain
{
    public class CommerceTests
    {
        [Fact]
        public void Entities_round_trip_through_wheeler_envoice_and_pantheon_objects()
        {
            var model = new VehicleModel(new VehicleModelEntity { Id = 4, Name = "Zoe", VehicleModelType = VehicleModelType.Bike, BrandId = 1, LicenceFree = true },
                new Brand(new BrandEntity { Id = 9 }, null)).CreateEntity();
            // BrandId is 9, from the Brand object, not the entity's 1.
            Assert.Equal((4, "Zoe", (short)9, (bool?)null), (model.Id, model.Name, model.BrandId, model.LicenceFree));

            var rate = new Rate(new RateEntity { Id = 3, CustomerId = 2, ModelId = 1, DayHourlyPrice = 4.5m, EndDate = null }, new Model(new ModelEntity { Id = 8 }, null)).CreateEntity();
            // ModelId is 8, taken from the Model object rather than the entity's 1.
            Assert.Equal((3, (short)2, 8, 4.5m), (rate.Id, rate.CustomerId, rate.ModelId, rate.DayHourlyPrice));

            var customer = new Customer(new CustomerEntity { Id = 5, Name = "C", PreRegistrationIndexColumnsIgnored = "2,5,7", PreRegistrationImportAutoFolder = "in",
                SolutionType = SolutionType.TalraLor | SolutionType.Bike }).CreateEntity();
            // Both bits of the combined SolutionType flags survive the round trip.
            Assert.Equal(((short)5, "2,5,7", (string)null, SolutionType.TalraLor | SolutionType.Bike),
                (customer.Id, customer.PreRegistrationIndexColumnsIgnored, customer.PreRegistrationImportAutoFolder, customer.SolutionType));
        }

        [Fact]
        public void Invoice_and_detail_loaded_from_entities_save_their_stored_fields()
        {
            // Social reason and both address lines are expected back unchanged from the entity.
            var invoice = new Invoice(new InvoiceEntity { Id = 2, SocialReason = "Acme", Address = "1 rue", ComplementaryAddress = "Bat B" },
                new List<InvoiceDetail>(), new Prefix(), null).CreateEntity();
            Assert.Equal(("Acme", "1 rue", "Bat B"), (invoice.SocialReason, invoice.Address, invoice.ComplementaryAddress));

            var detail = new InvoiceDetail(new InvoiceDetailEntity { Id = 4, InvoiceId = 2, SubscriptionInfoId = 6 }, null).CreateEntity();
            Assert.Equal((4, (int?)6), (detail.Id, detail.SubscriptionInfoId));
        }

        [Fact]
        public void Stored_objects_save_back_their_keys_and_raw_values_and_a_car_needs_a_seat()
        {
            // Registration and customer URL objects keep their ids and vehicle key when saved.
            var registration = new Registration(new RegistrationEntity { Id = 2, Number = "AB-123-CD", VehicleId = 7 }, null, null).CreateEntity();
            Assert.Equal((2, 7), (registration.Id, registration.VehicleId));
            Assert.Equal(6, new CustomerUrl(new CustomerUrlEntity { Id = 6, Url = "https://a.test" }, null, null).CreateEntity().Id);

            // Zero places is the value validation below is expected to refuse.
            var car = new Car(new CarEntity { PlaceNumber = 0, FuelType = CarFuelType.Gasoline, CarboneDioxide = 0 });
            // The object reports 107 for a gasoline car whose stored value is 0, while saving
            // still writes the stored 0.
            Assert.Equal(107, car.CarboneDioxide);
            Assert.Equal(0, car.CreateEntity().CarboneDioxide);
            Assert.False(car.ValidationService.Validate(car.CreateEntity()));
            Assert.True(car.ValidationService.ModelState.ContainsKey("PlaceNumber"));
        }

        [Fact]
        public void Invoice_and_vehicle_model_validation_report_the_bad_field()
        {
            var invoice = new InvoiceEntity { CustomerId = 1, Year = 2024, Month = 5, FullNumber = "F-1", ContractName = "K", ContractGroup = "G",
                FirstName = "Ann", Surname = "Lee", Address = "1 rue", Country = "FR", City = "Lyon", ZipCode = "69001" };
            // Every field the rules are expected to need is filled, so the first run passes and
            // clearing Surname alone makes the second fail.
            var invoiceValidation = new Invoice().ValidationService;
            Assert.True(invoiceValidation.Validate(invoice));
            invoice.Surname = null;
            Assert.False(invoiceValidation.Validate(invoice));
            // The message is the generic Field_Required template filled with the localized field
            // label, not a Surname-specific text.
            Assert.Equal(string.Format(InvoiceResource.Field_Required, InvoiceResource.Invoice_Surname), invoiceValidation.ModelState["Surname"]);

            var vehicleModel = new VehicleModel { Name = "Zoe", Brand = new Brand(new BrandEntity { Id = 9 }, null) };
            Assert.True(vehicleModel.ValidationService.Validate(vehicleModel.CreateEntity()));
            // An empty name counts as missing and is reported with Name_Required.
            vehicleModel.Name = "";
            Assert.False(vehicleModel.ValidationService.Validate(vehicleModel.CreateEntity()));
            Assert.Equal(VehicleModelResource.Name_Required, vehicleModel.ValidationService.ModelState["Name"]);
        }

        [Fact]
        public void Booking_distance_follows_the_culture_unit_system()
        {
            // The unit system is process-wide, so it is set back to Metric in the finally block
            // whatever happens to the asserts.
            CultureUnitSystemInfo.SetCurrentCultureUnitSystem(CultureUnitSystem.CustomaryUs);
            try
            {
                var info = new BookingInfo { Distance = 16 };
                Assert.Equal(LengthUnit.Mile, info.CreateEntity().DistanceLength.Unit);
                // 16 kilometres divided by 1.609344 is 9.9419..., equal to 9.94 when both sides
                // are rounded to two decimals.
                Assert.Equal(9.94, info.DistanceLength.Value, 2);
            }
            finally
            {
                CultureUnitSystemInfo.SetCurrentCultureUnitSystem(CultureUnitSystem.Metric);
            }
        }

        [Fact]
        public void Every_resource_of_the_commerce_objects_resolves()
        {
            var designers = new[] { typeof(CarResource), typeof(InvoiceResource), typeof(Pantheon.BusinessObject.Resources.CustomerResource) }
                .SelectMany(t => t.Assembly.GetTypes()).Where(t => t.GetProperty("ResourceManager", BindingFlags.Public | BindingFlags.Static) != null);
            // Every public static string of each resource designer class must be non-empty; the
            // class count is not pinned here.
            foreach (var property in designers.SelectMany(t => t.GetProperties(BindingFlags.Public | BindingFlags.Static)).Where(p => p.PropertyType == typeof(string)))
                Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.DeclaringType.Name + "." + property.Name);
            // A display name containing "[[" is treated by these asserts as an untranslated value.
            foreach (CarFuelType fuel in Enum.GetValues(typeof(CarFuelType)))
                Assert.DoesNotContain("[[", fuel.GetDisplayName(typeof(CarResource)));
            // Model types are looked up in VehicleModelResource and option types in
            // VehicleOptionRegistrationResource, chosen per value by its runtime type.
            foreach (Enum type in Enum.GetValues(typeof(VehicleModelType)).Cast<Enum>().Concat(Enum.GetValues(typeof(VehicleOptionType)).Cast<Enum>()))
                Assert.DoesNotContain("[[", type.GetDisplayName(type is VehicleModelType ? typeof(VehicleModelResource) : typeof(VehicleOptionRegistrationResource)));
        }
    }
}
