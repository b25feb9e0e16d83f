using System;
using System.IO;
using System.Linq;
using FenteVel.Mobile.Features.Bookings.NextBookings.ModifyNextBooking;
using FenteVel.Mobile.Features.Bookings.Resources;
using FenteVel.Mobile.Common.DateTimePicker;
using FenteVel.Mobile.Features.Home.Resources;
using FenteVel.Mobile.Features.NewBooking.NewBookingForm;
using FenteVel.Mobile.Features.NewBooking.Resources;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.UI.Feature.Bookings;
using FenteVel.Mobile.UI.Feature.Bookings.NextBookings.ModifyNextBooking;
using FenteVel.Mobile.UI.Feature.NewBooking.ConfirmBookingSuccess;
using FenteVel.Tests.Start;
using Xamarin.Forms.Headless;
using Xunit;

namespace FenteVel.Tests.Jobs
{
    // J14: a new booking from Home, on the server and in the next bookings; J12: a next booking's end date modified.
    [Collection("Injector")]
    public class NewBookingTests
    {
        /// <summary>Opens the calendar from a date button, taps a day in it and validates.</summary>
        private static void TapDay(HeadlessScreen screen, string open, DateTime date)
        {
            screen.Do(open);
            var day = ((CalendarDateTimeRangePickerPageViewModel)screen.TopPage.BindingContext).CalendarViewModel.Months.SelectMany(m => m.Days).First(d => d.DayDate == date);
            day.TapCommand.Execute(day);
            screen.Do("tap " + AppResources.Calendar_Validate);
        }

        [Fact]
        public void J14_NewBookingFromHomeIsCreatedAndListed() => AppHarness.RunWithServer(screen =>
        {
            AppHarness.SignIn(screen, "alice@fentevel.test", "Alice#2024");
            screen.Do("tap " + HomeResources.NewBooking);
            screen.Do("tap DepartureLocationButton");
            screen.Do("tap Acme HQ");
            screen.Do("tap ArrowForward");
            screen.Do("tap " + NewBookingResources.LocationSelection_EmptyDestinationWarning_ValidationText);
            // Three days on, clear of Alice's current booking: the start day is tapped in the calendar.
            var start = ((NewBookingFormPageViewModel)screen.TopPage.BindingContext).TheoreticalStartDate;
            TapDay(screen, $"tap {start:g}", start.Date.AddDays(3));
            Assert.Contains("AB-123-CD", screen.Do("tap " + NewBookingResources.SearchVehicles_Title));
            screen.Do("tap AB-123-CD");
            screen.Do($"tap [{NewBookingResources.VehicleDetail_Booking}]");
            screen.Do("tap UncheckSquare");
            screen.Do("type ReasonTypePicker Training");
            screen.Do($"tap [{NewBookingResources.ConfirmBooking_Title}]");
            screen.Do("tap ArrowForward");
            Assert.True(screen.Until(() => screen.TopPage is ConfirmBookingSuccessPage));
            screen.Do("tap ArrowForward");
            var next = screen.Do("tap " + HomeResources.Rides);
            Assert.IsType<BookingsPage>(screen.TopPage);
            Assert.Contains("AB-123-CD", next);
            Assert.Contains($"{start.AddDays(3):MMMM d HH:mm}", next);
        });
        [Fact]
        public void J12_ModifyingANextBookingsEndDateIsSaved()
        {
            // The seed with Alice driving B000004 (EF-456-GH, in two days), as in BookingsTests.
            var seed = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "seed.json"));
            int from = seed.IndexOf("\"B000004\""), to = seed.IndexOf("\"B000005\"");
            var path = Path.GetTempFileName();
            File.WriteAllText(path, seed[..from] + seed[from..to].Replace("00000009-0000-4000-8000-000000000004", "00000009-0000-4000-8000-000000000001") + seed[to..]);
            AppHarness.RunWithServer(screen =>
            {
                AppHarness.SignIn(screen, "alice@fentevel.test", "Alice#2024");
                screen.Do("tap " + HomeResources.Rides);
                screen.Do("tap EF-456-GH");
                screen.Do($"tap [{BookingsResources.Modify}]");
                var end = ((ModifyNextBookingPageViewModel)screen.TopPage.BindingContext).TheoreticalEndDateLocal;
                TapDay(screen, $"tap {end:g}", end.Date.AddDays(1));
                screen.Do("toggle IsCarpooling");
                screen.Do($"tap [{BookingsResources.Modify}]");
                Assert.True(screen.Until(() => screen.TopPage is ModifyNextBookingSuccessPage));
                screen.Do("tap ArrowForward");
                Assert.Contains($"{end.AddDays(1):d}", screen.Do("show"));
            }, "--Server:Seed=" + path);
        }
    }
}
