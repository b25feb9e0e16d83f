/*
 * Drives the new-booking flow from Home through the headless app: choosing places, criteria, a day
 * and a vehicle, confirming, and seeing the booking among the next bookings and on the server.
 * TapDay sets the calendar through its view model, and ClearDay picks a weekday far enough ahead
 * to avoid seed conflicts. Variants cover an activity centre asked at booking, an assistant
 * booking for another subscriber, and adding a missing licence before the vehicle list. Only the
 * first test starts its own server, so it can read the Store after the app closes.
 */
using System;
using System.IO;
using System.Linq;
using FenteVel.BusinessObject.Resources.Bookings;
using FenteVel.Mobile.Features.Bookings.NextBookings.ModifyNextBooking;
using FenteVel.Mobile.Features.Bookings.Resources;
using FenteVel.Mobile.Features.Carpooling.Resources;
using FenteVel.Mobile.Common.DateTimePicker;
using FenteVel.Mobile.Features.Home.Resources;
using FenteVel.Mobile.Features.MyPersonalData.Resources;
using FenteVel.Mobile.Features.NewBooking.ConfirmBooking.Resources;
using FenteVel.Mobile.Features.NewBooking.NewBookingForm;
using FenteVel.Mobile.Features.NewBooking.Resources;
using FenteVel.Mobile.Features.PictureProvider.Resources;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.UI.Feature.Bookings;
using FenteVel.Mobile.UI.Feature.Bookings.NextBookings.ModifyNextBooking;
using FenteVel.Mobile.UI.Feature.NewBooking.ConfirmBookingSuccess;
using FenteVel.Mobile.UI.Feature.NewBooking.VehicleSelection;
using FenteVel.Tests.Start;
using FenteVelServer;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms.Headless;
using Xunit;

namespace FenteVel.Tests.Jobs
{
    // New bookings from Home, on the server and in the next bookings.
    [Collection("Injector")]
    public class NewBookingTests
    {
        /// <summary>Opens the calendar from a date button, taps a day in it and validates.</summary>
        private static void TapDay(HeadlessScreen screen, string open, DateTime date)
        {
            // The open argument is the full command, usually a tap on the date button labelled
            // with the current start date.
            screen.Do(open);
            // The day is found in the calendar page's view model rather than by a tap on its text.
            // First throws if the date is not in any loaded month.
            var day = ((CalendarDateTimeRangePickerPageViewModel)screen.TopPage.BindingContext).CalendarViewModel.Months.SelectMany(m => m.Days).First(d => d.DayDate == date);
            // Executing the day's command directly has the same effect as tapping that day in the
            // calendar.
            day.TapCommand.Execute(day);
            screen.Do("tap " + AppResources.Calendar_Validate);
        }

        /// <summary>
        /// A Monday to Thursday five days on at least: clear of the seed's bookings, of a carpool leaving within the hour
        /// (offered instead of the vehicles) and of Acme's weekend rule (a booking that takes in a weekend asks why).
        /// </summary>
        private static DateTime ClearDay(DateTime start)
        {
            // The time of day is dropped here, so callers add it back themselves.
            var day = start.Date.AddDays(5);
            // Moves forward past Friday to Sunday, so the result is always Monday to Thursday.
            // From a Wednesday, five days on is a Monday and is returned as is. From a Monday,
            // five days on is a Saturday, which moves to the following Monday.
            while (day.DayOfWeek is DayOfWeek.Friday or DayOfWeek.Saturday or DayOfWeek.Sunday)
            {
                day = day.AddDays(1);
            }
            return day;
        }

        [Fact]
        public void NewBookingFromHomeIsCreatedAndListed()
        {
            var server = ServerHost.Create(new[] { "--Server:Port=0" });
            server.StartAsync().GetAwaiter().GetResult();
            try
            {
                // Declared outside the app callback so the booking can be looked up in the Store
                // after RunApp returns.
                DateTime start = default;
                AppHarness.RunApp(server.Urls.First(), screen =>
                {
                    AppHarness.SignIn(screen, "alice@fentevel.test", "Alice#2024");
                    screen.Do("tap " + HomeResources.NewBooking);
                    screen.Do("tap DepartureLocationButton");
                    screen.Do("tap Acme HQ");
                    screen.Do($"tap [{NewBookingResources.DestinationLocation}]");
                    screen.Do("type Input Lab");
                    screen.Do("tap Acme Lab");
                    screen.Do("tap ArrowForward");
                    // One passenger and a trunk of 300 l at least.
                    screen.Do("toggle MoreCriteria");
                    screen.Do("type Stepper 1");
                    screen.Do("tap " + BookingResource.VehicleTrunkCapacity_All);
                    screen.Do("tap " + BookingResource.VehicleTrunkCapacity_L300);
                    // The form's proposed start date gives both the label of the date button to
                    // tap and the time of day to keep.
                    start = ((NewBookingFormPageViewModel)screen.TopPage.BindingContext).TheoreticalStartDate;
                    var day = ClearDay(start);
                    TapDay(screen, $"tap {start:g}", day);
                    // ClearDay keeps only the date, so the proposed time is added back. This is
                    // the start the booking is matched on later.
                    start = day + start.TimeOfDay;
                    Assert.Contains("AB-123-CD", screen.Do("tap " + NewBookingResources.SearchVehicles_Title));
                    screen.Do("tap AB-123-CD");
                    screen.Do($"tap [{NewBookingResources.VehicleDetail_Booking}]");
                    // Ticking the checkbox, then choosing a reason, is required before the confirm
                    // button is tapped.
                    screen.Do("tap UncheckSquare");
                    screen.Do("type ReasonTypePicker Training");
                    screen.Do($"tap [{NewBookingResources.ConfirmBooking_Title}]");
                    // The carpool offer: Mia rides along, and the return date is the one the calendar proposes.
                    screen.Do("toggle " + CarpoolResources.AddPassengersToggleTitle);
                    // The passenger field is addressed by the first word of its localized label.
                    screen.Do($"type {CarpoolResources.PassengerEmailAddress.Split(' ')[0]} mia@fentevel.test");
                    screen.Do($"tap [{NewBookingResources.CarpoolingOptions_ScheduledReturnDate}]");
                    // The return date is validated, the error action is tapped, and the date is
                    // validated again. The booking is then expected to keep a return date.
                    screen.Do("tap " + AppResources.Calendar_Validate);
                    screen.Do("tap " + AppResources.GlobalErrorActionText);
                    screen.Do("tap " + AppResources.Calendar_Validate);
                    screen.Do("tap ArrowForward");
                    // Creation is asynchronous, so the success page is awaited before moving on.
                    Assert.True(screen.Until(() => screen.TopPage is ConfirmBookingSuccessPage));
                    screen.Do("tap ArrowForward");
                    var next = screen.Do("tap " + HomeResources.Rides);
                    Assert.IsType<BookingsPage>(screen.TopPage);
                    Assert.Contains("AB-123-CD", next);
                    // The next bookings list must show the vehicle and the start time built above.
                    Assert.Contains($"{start:MMMM d HH:mm}", next);
                });
                var store = server.Services.GetRequiredService<Store>();
                // Single fails if the booking is missing or was created twice for this start.
                var booking = store.Bookings.Single(b => b.Person.Email == "alice@fentevel.test" && b.TheoreticalStartDateLocal == start);
                Assert.Equal("Acme Lab", booking.Destination?.Name);
                Assert.NotNull(booking.ReturnDate);
                Assert.Equal("mia@fentevel.test", booking.Passengers.Single().Person?.Email);
                // The passenger's notification must be linked to this booking, not merely exist.
                Assert.Contains(store.Notifications, n => n.BookingId == booking.Id && n.Recipient.Email == "mia@fentevel.test");
            }
            finally
            {
                server.StopAsync().GetAwaiter().GetResult();
            }
        }

        // City Hall asks for the department at each booking: Paul picks one on the confirm page and reads it back on the booking.
        [Fact]
        public void ActivityCentreAskedAtBookingIsReadBack() => AppHarness.RunWithServer(screen =>
        {
            AppHarness.SignIn(screen, "paul@fentevel.test", "Paul#2024");
            screen.Do("tap " + HomeResources.NewBooking);
            screen.Do("tap DepartureLocationButton");
            screen.Do("tap City Hall");
            screen.Do("tap ArrowForward");
            // No destination is chosen, so the empty-destination warning is accepted before the
            // date form.
            screen.Do("tap " + NewBookingResources.LocationSelection_EmptyDestinationWarning_ValidationText);
            var start = ((NewBookingFormPageViewModel)screen.TopPage.BindingContext).TheoreticalStartDate;
            TapDay(screen, $"tap {start:g}", start.Date.AddDays(3));
            screen.Do("tap " + NewBookingResources.SearchVehicles_Title);
            screen.Do("tap MN-012-OP");
            // The vehicle detail must not show a carpool pickup time here.
            Assert.DoesNotContain(CarpoolingBookingResources.PickupTime, screen.Do($"tap [{NewBookingResources.VehicleDetail_Booking}]"));
            screen.Do("tap UncheckSquare");
            // The activity-centre picker is addressed by the first word of its localized label.
            screen.Do($"pick {AppResources.ActivityCenter_Label.Split(' ')[0]} Parks");
            screen.Do("type ReasonTypePicker Public works");
            screen.Do($"tap [{NewBookingResources.ConfirmBooking_Title}]");
            Assert.True(screen.Until(() => screen.TopPage is ConfirmBookingSuccessPage));
            screen.Do("tap ArrowForward");
            screen.Do("tap " + HomeResources.Rides);
            // The chosen department is read back by opening the booking from the rides list.
            Assert.Contains("Parks", screen.Do("tap MN-012-OP"));
        });

        // Hugo, a booking assistant, books for Mia; the confirm page names her.
        [Fact]
        public void AssistantBooksForASubscriber() => AppHarness.RunWithServer(screen =>
        {
            AppHarness.SignIn(screen, "hugo@fentevel.test", "Hugo#2024");
            screen.Do("tap " + HomeResources.NewBooking);
            // Tapping the assistant's own name opens the beneficiary choice, which is then
            // filtered by typing.
            screen.Do("tap Hugo Bernard");
            screen.Do("type Input Mia");
            screen.Do("tap Mia Faure");
            screen.Do("tap ArrowForward");
            screen.Do("tap DepartureLocationButton");
            screen.Do("tap Acme HQ");
            screen.Do("tap ArrowForward");
            screen.Do("tap " + NewBookingResources.LocationSelection_EmptyDestinationWarning_ValidationText);
            var start = ((NewBookingFormPageViewModel)screen.TopPage.BindingContext).TheoreticalStartDate;
            TapDay(screen, $"tap {start:g}", ClearDay(start));
            screen.Do("tap " + NewBookingResources.SearchVehicles_Title);
            screen.Do("tap AB-123-CD");
            // The vehicle detail tapped on the way to confirming names the beneficiary, not the
            // signed-in assistant.
            Assert.Contains("Mia Faure", screen.Do($"tap [{NewBookingResources.VehicleDetail_Booking}]"));
            screen.Do("tap UncheckSquare");
            screen.Do("type ReasonTypePicker Training");
            screen.Do($"tap [{NewBookingResources.ConfirmBooking_Title}]");
            screen.Do("tap ArrowForward");
            Assert.True(screen.Until(() => screen.TopPage is ConfirmBookingSuccessPage));
        });

        // Riverside Clinic asks for a licence scan and Oscar has none: he adds one from the missing-licence popup and goes on to the vehicles.
        [Fact]
        public void MissingLicenceIsAddedAndTheBookingGoesOn()
        {
            // The flow runs inside WithGalleryPhoto, under which the picture selection step below
            // is taken.
            AppHarness.WithGalleryPhoto(() => AppHarness.RunWithServer(screen =>
            {
                AppHarness.SignIn(screen, "oscar@fentevel.test", "Oscar#2024");
                screen.Do("tap " + HomeResources.NewBooking);
                screen.Do("tap DepartureLocationButton");
                screen.Do("tap Riverside");
                screen.Do("tap ArrowForward");
                screen.Do("tap " + NewBookingResources.LocationSelection_EmptyDestinationWarning_ValidationText);
                // The vehicle search leads to the missing-licence popup, whose add button is
                // tapped next.
                screen.Do("tap " + NewBookingResources.SearchVehicles_Title);
                screen.Do($"tap [{MyPersonalDataResources.AddLicenseTitle}]");
                screen.Do("type Number OSC123");
                screen.Do("tap " + MyPersonalDataResources.AddLicense);
                screen.Do("tap " + PictureProviderResources.SelectPicture);
                // Confirming the licence goes straight on to the vehicle list, which must show the
                // organisation's vehicle.
                Assert.Contains("RV-140-CL", screen.Do("tap " + MyPersonalDataResources.Confirm));
                Assert.IsType<VehicleSelectionPage>(screen.TopPage);
            }));
        }
    }
}
