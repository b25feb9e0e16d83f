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
    // J14: a new booking from Home, on the server and in the next bookings.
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
    }
}
