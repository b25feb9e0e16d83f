/*
 * Checks the business objects' validation rules and their conversion to and from entities against
 * hand-built inputs. One theory pairs each object name with a builder. The builder runs that
 * object's validator on a passing or a failing instance and returns the model-state dictionary.
 * The test expects the passing run to be empty and the failing run to name exactly one field with
 * the matching resource message. The remaining facts cover the anomaly, transaction, person and
 * rate type round trips, a passenger e-mail clash, export row labels, and the loading of every
 * resource class's invariant resource set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;
using DaldeZo.Library.EnumTranslation;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.Account;
using FenteVel.BusinessObject.Account.Resources;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.BusinessObject.Resources.Anomalies;
using FenteVel.BusinessObject.Resources.Bookings;
using FenteVel.BusinessObject.Resources.Carpooling;
using FenteVel.BusinessObject.Resources.Contracts;
using FenteVel.BusinessObject.Resources.Persons;
using FenteVel.BusinessObject.Resources.Sites;
using FenteVel.BusinessObject.Resources.Vehicles;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using Xunit;

namespace FenteVel.Tests.Domain
{
    /// <summary>
    /// Holds no state between tests; every case and fact builds its own objects, so the order of
    /// runs does not matter.
    /// </summary>
    public class FenteVelTests
    {
        // Each case: a validator run on a good or a bad object, the bad field's key and its message.
        private static (Func<bool, IDictionary<string, string>> run, string key, string message) Case(string bo) => bo switch
        {
            "Login" => (g => { var l = new Login { UserName = g ? "ann@fv.test" : "ann" }; l.ValidationService.Validate(l); return l.ValidationService.ModelState; },
                "UserName", LoginResource.Email_WrongFormat),
            "Register" => (g => { var r = new Register { Email = g ? "ann@fv.test" : "ann" }; r.ValidationService.Validate(r); return r.ValidationService.ModelState; },
                "Email", RegisterResource.Email_Format),
            "Person" => (g => Run(new PersonValidation(), new PersonEntity { Email = "ann@fv.test", FirstName = g ? "Ann" : null, LastName = "Lee", LanguageId = Guid.NewGuid(), DefaultParkingId = Guid.NewGuid() }),
                "FirstName", PersonResource.FirstName_Required),
            "BookingCreateParameter" => (g => { var p = new BookingCreateParameter { EstimatedKilometers = g ? 120 : 6000 }; p.ValidateOnPropertyChanged(p, null); return p.ValidationService.ModelState; },
                "EstimatedKilometers", BookingParameterResource.EstimatedKilometers_Range),
            "BookingUpdateParameter" => (g => { var p = new BookingUpdateParameter { Comment = new string('c', g ? 250 : 251) }; p.ValidateOnPropertyChanged(p, null); return p.ValidationService.ModelState; },
                "Comment", BookingResource.Comment_Length),
            "Passenger" => (g => Run(new PassengerValidation(), new PassengerEntity { Email = g ? "bob@fv.test" : "bob@", NumberPlaces = 1 }),
                "", CarpoolingResource.EmailFormat_Error),
            "Anomaly" => (g => Run(new AnomalyValidation(), new AnomalyEntity { Comment = new string('c', g ? 200 : 201) }),
                "Comment", AnomalyResource.Comment_Length),
            "Contract" => (g => Run(new ContractValidation(), new ContractEntity { Name = g ? "Pro" : "", ContractPackageId = Guid.NewGuid(), OrganizationId = Guid.NewGuid(), ManagerEmail = "boss@fv.test" }),
                "Name", ContractResource.Name_Required),
            "OrganizationRequiredDocumentation" => (g => Run(new OrganizationRequiredDocumentationValidation(), new OrganizationRequiredDocumentationEntity { Name = g ? "Driving licence (both sides)" : "Licence <b>" }),
                "Name", OrganizationResource.RequiredDocumentation_Format),
            _ when bo.StartsWith("EmailSuffix ") => (g => { var e = new OrganizationEmail { EmailSuffix = g ? bo.Substring(12) : "fentevel" }; e.ValidateOnPropertyChanged(e, null); return e.ValidationService.ModelState; },
                "EmailSuffix", OrganizationResource.EmailSuffix_Format),
            _ => throw new ArgumentException(bo)
        };

        /// <summary>
        /// Serves the cases whose validator is a separate ValidationService&lt;T&gt; object rather
        /// than one the object carries itself. Validate has to run before ModelState is read,
        /// because that dictionary is what the theory inspects.
        /// </summary>
        private static IDictionary<string, string> Run<T>(DaldeZo.Library.Validation.ValidationService<T> validation, T item)
        {
            validation.Validate(item);
            return validation.ModelState;
        }

        /// <summary>
        /// The two EmailSuffix rows share one case: the text after the 12-character prefix
        /// "EmailSuffix " becomes the passing suffix, so both a bare domain and one starting with
        /// '@' in mixed case must pass, while the same fixed bad value is used for both.
        /// </summary>
        [Theory]
        [InlineData("Login"), InlineData("Register"), InlineData("Person"), InlineData("BookingCreateParameter")]
        [InlineData("BookingUpdateParameter"), InlineData("Passenger"), InlineData("Anomaly"), InlineData("Contract")]
        [InlineData("EmailSuffix fentevel.test"), InlineData("EmailSuffix @FenteVel.test"), InlineData("OrganizationRequiredDocumentation")]
        public void Good_object_passes_and_bad_field_is_reported_with_its_message(string bo)
        {
            // Case throws ArgumentException for a name it does not know, so a mistyped InlineData
            // fails the test instead of passing with no checks.
            var (run, key, message) = Case(bo);

            // run(true) and run(false) each build a fresh object and validator, so the failing
            // run's errors can only come from the one field that differs.
            Assert.Empty(run(true));
            var errors = run(false);
            // Comparing the whole key collection, not just checking for the key, makes the bad
            // field the only error allowed. For Passenger the key is the empty string, so that
            // validator files its e-mail error under no property.
            Assert.Equal(new[] { key }, errors.Keys);
            // Without this guard, a resource lookup that returned empty would compare equal to an
            // empty stored message and the test would pass.
            Assert.False(string.IsNullOrEmpty(message));
            Assert.Equal(message, errors[key]);
        }

        [Fact]
        public void Anomaly_round_trips_through_its_entity_and_only_a_new_one_has_no_treated_date()
        {
            var entity = new AnomalyEntity { Id = Guid.NewGuid(), State = AnomalyState.New, Localization = AnomalyLocalization.FrontLeftView, Comment = "scratch", IsBlocking = true };

            // A new anomaly converted through CreateEntity must keep its id, state, localization,
            // comment and blocking flag, and it must have no TreatedDate.
            var back = new Anomaly(entity, null).CreateEntity();

            Assert.Equal((entity.Id, AnomalyState.New, AnomalyLocalization.FrontLeftView, "scratch", true), (back.Id, back.State, back.Localization, back.Comment, back.IsBlocking));
            Assert.Null(back.TreatedDate);
            // Changing the source entity afterwards affects only the next Anomaly built from it;
            // once the state is Treated, a fresh conversion must fill TreatedDate.
            entity.State = AnomalyState.Treated;
            Assert.NotNull(new Anomaly(entity, null).CreateEntity().TreatedDate);
        }

        [Fact]
        public void Treated_anomaly_saved_again_keeps_its_treated_date()
        {
            // A fixed UTC value in the past means that a conversion stamping the current time,
            // instead of keeping the stored date, fails the equality below.
            var treated = new DateTime(2024, 3, 1, 8, 0, 0, DateTimeKind.Utc);
            var entity = new AnomalyEntity { Id = Guid.NewGuid(), State = AnomalyState.Treated, TreatedDate = treated };

            // Editing the comment of an already treated anomaly and saving it again must leave its
            // TreatedDate unchanged.
            Assert.Equal(treated, new Anomaly(entity, null) { Comment = "fixed" }.CreateEntity().TreatedDate);
        }

        [Fact]
        public void Round_trip_passenger_clashes_with_a_stored_one_way_booking_of_the_same_email()
        {
            var validation = new PassengerValidation();
            var roundTrip = new PassengerEntity { Email = "bob@fv.test", TripType = TripType.RoundTrip };

            // The stored list holds the checked passenger itself and an outbound passenger with
            // the same e-mail. The round trip is expected to clash only through that outbound
            // entry, and the error goes under the empty key.
            validation.ValidateSimilarEmailOrPerson(new Passenger(roundTrip), new List<PassengerEntity> { roundTrip, new() { Email = "bob@fv.test", TripType = TripType.Outbound } });

            Assert.Equal(CarpoolingResource.EmailsNotDifferents_Error, validation.ModelState[string.Empty]);
        }

        [Theory]
        [InlineData("Transaction"), InlineData("Person"), InlineData("RateType")]
        public void Loaded_object_saved_back_keeps_its_stored_values(string bo)
        {
            // A fixed id and date let the expected tuple be written before the object is built and
            // compared with what is saved.
            var id = Guid.NewGuid();
            var date = new DateTime(2027, 3, 31);
            (object Expected, object Saved) c = bo switch
            {
                "Transaction" => (((int?)5, (DateTime?)date), Of(new Transaction(new TransactionEntity { HermesCardId = 5, ExpirationDate = date }).CreateEntity(), e => (e.HermesCardId, e.ExpirationDate))),
                // A cleared default parking or area is saved as no id, not as an empty one.
                "Person" => ((true, (Guid?)null, (Guid?)null), Of(new Person(new PersonEntity { EnableAtypicalBookingEmails = true }, null, null, new Parking { Id = id }, null, new Parking { Id = id }) { DefaultParking = null, FirstArea = null }.CreateEntity(), e => (e.EnableAtypicalBookingEmails, e.DefaultParkingId, e.FirstAreaId))),
                _ => ((id, 4), Of(new RateType(new RateTypeEntity { ContractPackageId = id, ModelId = 4 }).CreateEntity(), e => (e.ContractPackageId, e.ModelId))),
            };

            // Both sides are value tuples boxed as object, so Assert.Equal needs each element's
            // type to match; this is why the expected values cast to int?, DateTime? and Guid?.
            Assert.Equal(c.Expected, c.Saved);
        }

        /// <summary>
        /// Lets each switch arm read a tuple from whatever entity type it created while the switch
        /// result stays typed as object.
        /// </summary>
        private static object Of<T, TR>(T entity, Func<T, TR> read) => read(entity);

        [Fact]
        public void Diesel_vehicle_use_rate_row_is_labelled_thermal()
        {
            // Only a parking and the fuel type are set; a diesel vehicle's use-rate row is
            // expected to carry the thermal display text as its EngineType.
            var vehicle = new VehicleBase { Parking = new Parking(), FuelType = Wheeler.Entities.CarFuelType.Diesel };

            Assert.Equal(VehicleExportResource.EngineType_Thermal_Display, new VehicleUseRate(vehicle, new VehicleUseRateExportParameter(), null).EngineType);
        }

        [Fact]
        public void Invoice_without_data_exports_empty_formula_type_and_date()
        {
            // Both export rows are built from an empty Invoice, and each of the three text columns
            // must be an empty string, not null.
            var row = new InvoiceExport(new Invoice());
            var transactionRow = new InvoiceTransactionExport(new Invoice());

            Assert.Equal(("", "", ""), (row.Formula, row.Type, row.GenerationDate));
            Assert.Equal(("", "", ""), (transactionRow.Formula, transactionRow.Type, transactionRow.GenerationDate));
        }

        [Fact]
        public void Enum_display_names_and_every_resource_class_resolve_from_the_embedded_resx()
        {
            // GetDisplayName is given the resource type in which the enum value's display name is
            // looked up.
            Assert.Equal("Refused", BookingStatus.Refused.GetDisplayName(typeof(BookingResource)));
            Assert.Equal("Pending validation", PassengerStatus.PendingValidation.GetDisplayName(typeof(BookingResource)));

            // Scans every type of the business-object assembly and of the assembly holding
            // EBIS.BusinessObject.Intervention. Types without a public static ResourceManager
            // property give null through ?. and as, and are skipped by the assertion.
            foreach (var type in typeof(Anomaly).Assembly.GetTypes().Concat(typeof(EBIS.BusinessObject.Intervention).Assembly.GetTypes()))
            {
                var manager = type.GetProperty("ResourceManager", BindingFlags.Public | BindingFlags.Static)?.GetValue(null) as ResourceManager;
                // With createIfNotExists true and tryParents false, GetResourceSet loads only the
                // invariant set. A null result means that class's embedded resource is absent, and
                // the type's full name becomes the failure message.
                Assert.True(manager == null || manager.GetResourceSet(System.Globalization.CultureInfo.InvariantCulture, true, false) != null, type.FullName);
            }
        }
    }
}
