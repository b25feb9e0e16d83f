/*
 * Checks the Apollon and Hermes business objects without any store. The tests cover how entities
 * map to business objects and back, validation messages keyed by property, booking types grouped
 * by statistics category, and GUID labels in statistics replaced by names. They also check that
 * every generated resource string in both assemblies has text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Apollon.BusinessObject;
using Apollon.BusinessObject.Validation.Resources;
using Apollon.Entities;
using Apollon.Entities.Extensions;
using Hermes.BusinessObject;
using Hermes.Entities;
using Xunit;

namespace FenteVel.Tests.Domain
{
    public class ApollonHermesTests
    {
        [Fact]
        public void Export_report_and_card_round_trip_through_their_objects()
        {
            var org = Guid.NewGuid();
            // Each parameter entity holds its value as a string whatever its type: a chart id, a
            // location id or an organisation GUID.
            var report = new ExportStatisticsReport(new ExportStatisticsReportEntity { Id = 7, StartDate = new DateTime(2024, 1, 1), EndDate = new DateTime(2024, 2, 1), ExportStatus = ExportStatus.Completed, Language = "en" },
                new List<ExportStatisticsReportParameterEntity> {
                    new() { Type = ExportStatisticsReportEntityIdParameterType.Chart, Value = "5" },
                    new() { Type = ExportStatisticsReportEntityIdParameterType.Location, Value = "12" },
                    new() { Type = ExportStatisticsReportEntityIdParameterType.Organisation, Value = org.ToString() } });
            var entity = report.CreateEntity();
            Assert.Equal((7, new DateTime(2024, 2, 1), ExportStatus.Completed, "en"), (entity.Id, entity.EndDate, entity.ExportStatus, entity.Language));
            // Parameter entities are expected back in the order they were given.
            Assert.Equal(new[] { "5", "12", org.ToString() }, report.CreateExportStatisticsReportParameterEntityList().Select(p => p.Value));
            // The chart parameter "5" is expected to be read back as Charts.BookingMode and to be
            // the only chart in the filters.
            Assert.Equal(Charts.BookingMode, report.StatisticsFilters.Charts.Single());

            var card = new Card(new CardEntity { Id = 3, Tag = "VISA", ExpirationMonth = 3, ExpirationYear = 2027, PersonneId = 9 }, new Provider(new ProviderEntity { Id = 4 }, null));
            // Month 3 and year 2027 give "0327": a two-digit month followed by the last two digits
            // of the year.
            Assert.Equal("0327", card.ExpirationCard);
            var cardEntity = card.CreateEntity();
            // The casts match the entity's property types, so the tuples compare equal. ProviderId
            // comes from the Provider's entity Id, 4.
            Assert.Equal((3, "VISA", (byte)3, (short)2027, (int?)9, (short)4), (cardEntity.Id, cardEntity.Tag, cardEntity.ExpirationMonth, cardEntity.ExpirationYear, cardEntity.PersonneId, cardEntity.ProviderId));
        }

        [Fact]
        public void State_validation_reports_the_bad_prefix_under_its_own_name()
        {
            var state = new State { Name = "Bavaria", Prefix = "BY", Zone = new Zone { Id = 1 } };
            // A two-letter prefix passes validation. Shortening it to one letter makes the same
            // service fail it.
            Assert.True(state.ValidationService.Validate(state.CreateEntity()));
            state.Prefix = "B";
            Assert.False(state.ValidationService.Validate(state.CreateEntity()));
            // The error is stored under "Prefix" with the resource text, and the valid Name gets
            // no entry.
            Assert.Equal(StateValidationResource.Prefix_Length, state.ValidationService.ModelState["Prefix"]);
            Assert.False(state.ValidationService.ModelState.ContainsKey("Name"));
        }

        [Fact]
        public void Booking_kinds_group_by_their_statistics_category()
        {
            // The Maintenance subcategory is expected to hold exactly these two booking types, in
            // this order.
            Assert.Equal(new[] { BookingType.Maintenance, BookingType.RecurrentMaintenance }, BookingTypeSubCat.Maintenance.GetBookingTypes());
            // A booking type that belongs to no subcategory gives null rather than a default.
            Assert.Null(BookingType.FromOtherName.GetBookingTypeSubCat());
        }

        [Fact]
        public void Labels_without_category_keep_their_text_over_two_guid_replacements()
        {
            Guid car = Guid.NewGuid(), van = Guid.NewGuid(), site = Guid.NewGuid();
            var statistics = new Statistics { data = new List<StatisticsData> { new() { labels = new List<string> { car.ToString(), van.ToString() } } } };

            // The first call replaces both GUIDs with their names under the "vehicle" category.
            statistics.ReplaceGuidByLabels(new Dictionary<Guid, string> { [car] = "Car", [van] = "Van" }, "vehicle");
            // The second call's map has none of those GUIDs, and the labels it receives are
            // already names, so "Car" and "Van" must stay as they are.
            statistics.ReplaceGuidByLabels(new Dictionary<Guid, string> { [site] = "Lyon" }, "parking");

            Assert.Equal(new[] { "Car", "Van" }, statistics.data.Single().labels);
        }

        [Fact]
        public void Every_resource_of_the_apollon_and_hermes_objects_resolves()
        {
            // Resource designer classes are found in both assemblies by their public static
            // ResourceManager property.
            var designers = new[] { typeof(StateValidationResource), typeof(Hermes.BusinessObject.Resources.CardResource) }
                .SelectMany(t => t.Assembly.GetTypes()).Where(t => t.GetProperty("ResourceManager", BindingFlags.Public | BindingFlags.Static) != null).ToList();
            // The count is fixed at 20, so adding or removing a resource file requires changing
            // it.
            Assert.Equal(20, designers.Count);
            // Every public static string property must resolve to non-empty text. A failure is
            // reported as Type.Property.
            foreach (var property in designers.SelectMany(t => t.GetProperties(BindingFlags.Public | BindingFlags.Static)).Where(p => p.PropertyType == typeof(string)))
                Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.DeclaringType.Name + "." + property.Name);
        }
    }
}
