/*
 * Runs the bookings screens against a server whose seed can be edited so that the signed-in user
 * also drives a coming booking. Run writes that seed to a temporary file, signs in and opens the
 * rides page before handing over the screen. Other tests sign in as another user, or start a
 * private server to watch a booking's stored status. Assertions read the rendered screen, the
 * bound view models and, for the assistant, the server's Store.
 */
using System;
using System.IO;
using System.Linq;
using FenteVel.Mobile.Common.DateTimePicker;
using FenteVel.Mobile.Features.Bookings;
using FenteVel.Mobile.Features.Bookings.NextBookings.ModifyNextBooking;
using FenteVel.Mobile.Features.Bookings.NextBookings.NextBooking;
using FenteVel.Mobile.Features.Bookings.Resources;
using FenteVel.Entities;
using FenteVel.Mobile.Features.Home.Resources;
using FenteVel.Mobile.Features.Menu.Resources;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.UI.Feature.Bookings;
using FenteVel.Mobile.UI.Feature.Bookings.NextBookings.ModifyNextBooking;
using FenteVel.Mobile.UI.Feature.Bookings.NextBookings.NextBooking;
using FenteVel.Mobile.UI.Feature.Bookings.PreviousBookings;
using FenteVel.Mobile.UI.Feature.Bookings.PreviousBookings.EcoDriving;
using FenteVel.Mobile.UI.Feature.Bookings.PreviousBookings.PreviousBooking;
using FenteVel.Tests.Start;
using FenteVelServer;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms.Headless;
using Xunit;

namespace FenteVel.Tests.Jobs
{
    // Alice's bookings, reached from Home; the bookings an assistant made for others.
    [Collection("Injector")]
    public class BookingsTests
    {
        /// <summary>Runs with the seed, where Alice also drives B000004 (EF-456-GH, in two days) when next is set.</summary>
        private static void Run(bool next, Action<HeadlessScreen> use)
        {
            var seed = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "seed.json"));
            // Both codes must be present with B000004 first; otherwise IndexOf gives -1 or a
            // reversed span and the range slicing throws.
            int from = seed.IndexOf("\"B000004\""), to = seed.IndexOf("\"B000005\"");
            var path = Path.GetTempFileName();
            // Only the text from B000004 up to the start of B000005 has the first id replaced by
            // the second, so that one booking is reassigned while every other occurrence keeps its
            // id; with next false the seed is written unchanged.
            File.WriteAllText(path, next ? seed[..from] + seed[from..to].Replace("00000009-0000-4000-8000-000000000004", "00000009-0000-4000-8000-000000000001") + seed[to..] : seed);
            AppHarness.RunWithServer(screen =>
            {
                AppHarness.SignIn(screen, "alice@fentevel.test", "Alice#2024");
                screen.Do("tap " + HomeResources.Rides);
                Assert.IsType<BookingsPage>(screen.TopPage);
                use(screen);
            }, "--Server:Seed=" + path);
        }

        [Fact]
        public void NextBookingsListTheComingBookingAndCountsPastRides() => Run(true, screen =>
        {
            Assert.Contains("EF-456-GH", screen.Render());
            // The count comes from the page's view model rather than the screen: three past rides
            // in the seed.
            Assert.Equal(3, ((BookingsPageViewModel)screen.TopPage.BindingContext).NextBookingsViewModel.CompletedBookingsCount);
        });

        [Fact]
        public void NextBookingOpensItsDetail() => Run(true, screen =>
        {
            var detail = screen.Do("tap EF-456-GH");
            Assert.IsType<NextBookingPage>(screen.TopPage);
            Assert.Contains("B000004", detail);
            Assert.Contains("Acme Lab", detail);
            // The itinerary ends with the Return step, at the booking's end.
            Assert.Contains($"{((NextBookingPageViewModel)screen.TopPage.BindingContext).Booking.ExpectedTheoreticalEndDateLocal:g}", detail);
        });

        // Leo's B000012 (in three days) comes after his B000011 on the same vehicle, a business booking; Acme lets names
        // show, so the neighbours popup (the duration) names him.
        [Fact]
        public void NeighbouringBookingNamesItsDriver() => AppHarness.RunWithServer(screen =>
        {
            AppHarness.SignIn(screen, "leo@fentevel.test", "Leo#2024");
            screen.Do("tap " + HomeResources.Rides);
            // The slot label is the date three days out, written as month name and day in the
            // current culture, followed by the start time.
            screen.Do($"tap {DateTime.Today.AddDays(3):MMMM d} 08:00");
            // Tapping the duration opens the neighbours popup; a business booking shows the
            // driver's name instead of the personal-booking message.
            var neighbours = screen.Do("tap 04h00");
            Assert.Contains("Leo Girard", neighbours);
            Assert.DoesNotContain(BookingsResources.NeighboringBookings_PersonalBookingMessage, neighbours);
        });

        [Fact]
        public void CancellingFromTheDetailTakesTheBookingOffTheList() => Run(true, screen =>
        {
            screen.Do("tap EF-456-GH");
            screen.Do($"tap [{BookingsResources.CancelBooking}]");
            screen.Do($"tap [{BookingsResources.CancelMyBooking}]");
            Assert.IsType<BookingsPage>(screen.TopPage);
            Assert.DoesNotContain("EF-456-GH", screen.Render());
        });

        [Fact]
        public void CancellingBySwipingItsCellTakesTheBookingOffTheList() => Run(true, screen =>
        {
            // The second cell's bin, under EF-456-GH; the list drops the booking once the server has cancelled it.
            screen.Do("tap Bin #2");
            // The screen returned after confirming must already lack the plate, while YZ-901-AB,
            // another booking, stays listed.
            Assert.DoesNotContain("EF-456-GH", screen.Do($"tap [{BookingsResources.CancelMyBooking}]"));
            Assert.Contains("YZ-901-AB", screen.Render());
        });

        [Fact]
        public void ModifyingANextBookingsEndDateIsSaved() => Run(true, screen =>
        {
            screen.Do("tap EF-456-GH");
            screen.Do($"tap [{BookingsResources.Modify}]");
            var form = (ModifyNextBookingPageViewModel)screen.TopPage.BindingContext;
            // The proposed end is the start plus 72 hours, e.g. a start at 09:00 gives 09:00 three
            // days later, so its date is the day to pick.
            var end = form.TheoreticalStartDateLocal.AddHours(72);
            // The current end, formatted 'g' as the form shows it, is tapped to open the range
            // picker.
            screen.Do($"tap {form.TheoreticalEndDateLocal:g}");
            // Three days on is past Acme's 72 h: the calendar shows the dates message and takes the proposed end.
            var day = ((CalendarDateTimeRangePickerPageViewModel)screen.TopPage.BindingContext).CalendarViewModel.Months.SelectMany(m => m.Days).First(d => d.DayDate == end.Date);
            // The day is found by its date across every month the calendar shows and tapped
            // through its command rather than by screen text.
            day.TapCommand.Execute(day);
            screen.Do("tap " + AppResources.Calendar_Validate);
            // The first validate brings up the dates message; dismissing it shows the proposed
            // end, and the second validate takes it.
            Assert.Contains($"{end:g}", screen.Do("tap " + AppResources.GlobalErrorActionText));
            screen.Do("tap " + AppResources.Calendar_Validate);
            // Not open to carpooling any more, so no return date is asked.
            screen.Do("toggle IsCarpooling");
            screen.Do($"tap [{BookingsResources.Modify}]");
            // Saving waits on the server, so Until polls for the success page instead of asserting
            // at once.
            Assert.True(screen.Until(() => screen.TopPage is ModifyNextBookingSuccessPage));
            screen.Do("tap ArrowForward");
            Assert.IsType<NextBookingPage>(screen.TopPage);
            // The detail is refreshed only by the server's push: the booking is opened again, as the server has it.
            screen.Do("back");
            screen.Do("tap " + HomeResources.Rides);
            Assert.Contains($"{end:g}", screen.Do("tap EF-456-GH"));
        });

        [Fact]
        public void EcoDrivingOpensOnlyForAPastRideWithAScore() => Run(false, screen =>
        {
            screen.Do($"tap [{BookingsResources.PastRides}]");
            // B000002 has no score: its page offers no eco driving.
            Assert.DoesNotContain(BookingsResources.EcoDrivingTitle, screen.Do("tap EF-456-GH"));
            // Leaving and reopening the rides page comes before the other past ride, AB-123-CD
            // (B000001), is opened; that one has a score and offers eco driving.
            screen.Do("back");
            screen.Do("tap " + HomeResources.Rides);
            screen.Do($"tap [{BookingsResources.PastRides}]");
            Assert.Contains("B000001", screen.Do("tap AB-123-CD"));
            screen.Do($"tap [{BookingsResources.EcoDrivingTitle}]");
            Assert.IsType<EcoDrivingPage>(screen.TopPage);
        });

        [Fact]
        public void AssistantCancelsTheBookingHeMadeForMiaFromTheList()
        {
            var server = ServerHost.Create(new[] { "--Server:Port=0" });
            server.StartAsync().GetAwaiter().GetResult();
            try
            {
                // The booking is read from the private server's store before the app runs, and
                // that same object is polled later for its status.
                var booking = server.Services.GetRequiredService<Store>().Bookings.Single(b => b.Code == "B000014");
                AppHarness.RunApp(server.Urls.First(), screen =>
                {
                    AppHarness.SignIn(screen, "hugo@fentevel.test", "Hugo#2024");
                    screen.Do("tap menu");
                    Assert.Contains("IJ-789-KL", screen.Do("tap " + MenuResources.AssistedBookings));
                    screen.Do("tap Bin");
                    screen.Do($"tap [{BookingsResources.CancelBooking}]");
                    // Polls until the booking's status is Cancelled, then checks that the list no
                    // longer shows its plate.
                    Assert.True(screen.Until(() => booking.Status == BookingStatus.Cancelled));
                    Assert.DoesNotContain("IJ-789-KL", screen.Render());
                });
            }
            finally
            {
                // Stopping in finally releases the server even when the app run throws.
                server.StopAsync().GetAwaiter().GetResult();
            }
        }

        [Fact]
        public void PastRidesListPreviousBookingsAndOpenOne() => Run(false, screen =>
        {
            // Run(false) keeps the seed as it is; the past rides tab lists AB-123-CD, and opening
            // it shows B000001's detail page.
            Assert.Contains("AB-123-CD", screen.Do($"tap [{BookingsResources.PastRides}]"));
            Assert.IsType<PreviousBookingsPage>(screen.TopPage);
            Assert.Contains("B000001", screen.Do("tap AB-123-CD"));
            Assert.IsType<PreviousBookingPage>(screen.TopPage);
        });
    }
}
