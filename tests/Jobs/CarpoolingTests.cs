/*
 * Covers carpool requests and how driver and passenger handle them, judged by what the server
 * holds afterwards. Run starts a private server, runs each given app script in turn against it and
 * then reads the Store, so one script can make a request that the next one answers. As turns a
 * first name into that person's sign-in, and RequestDavesRide is the search-and-send sequence that
 * Alice's and Hugo's scripts share. Request looks up one person's passenger entry on a booking for
 * the final assertion.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using FenteVel.Entities;
using FenteVel.Mobile.Features.Administrative.Resources;
using FenteVel.Mobile.Features.Bookings.Resources;
using FenteVel.Mobile.Features.Carpooling.CarpoolSearch;
using FenteVel.Mobile.Features.Carpooling.Resources;
using FenteVel.Mobile.Features.Home.Resources;
using FenteVel.Mobile.Features.Inventory.Resources;
using FenteVel.Mobile.Feature.MyCarpoolingPreferences.Resources;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.UI.Feature.Carpooling.CarpoolConfirmation;
using FenteVel.Mobile.UI.Feature.Carpooling.PassengersManagement;
using FenteVel.Mobile.UI.Feature.Home;
using FenteVel.Mobile.UI.Feature.MyAccount;
using FenteVel.Tests.Start;
using FenteVelServer;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms.Headless;
using Xunit;

namespace FenteVel.Tests.Jobs
{
    // Alice (or Hugo for Mia) finds Dave's carpool of the day after tomorrow (Acme HQ to Acme Lab, 08:00) and asks for a seat;
    // Mia edits and cancels her pending request on Leo's B000012; Dave accepts Alice or adds her, Leo declares Mia absent;
    // Alice's carpooling preferences.
    [Collection("Injector")]
    public class CarpoolingTests
    {
        /// <summary>What the server holds once the apps have run against it, one after the other.</summary>
        private static T Run<T>(Func<Store, T> read, params Action<HeadlessScreen>[] apps)
        {
            var server = ServerHost.Create(new[] { "--Server:Port=0" });
            server.StartAsync().GetAwaiter().GetResult();
            try
            {
                // Each script gets its own app run, in the order given and all against the same
                // server, so later scripts see what earlier ones stored; the store is read only
                // once all of them have finished.
                foreach (var app in apps)
                {
                    AppHarness.RunApp(server.Urls.First(), app);
                }
                return read(server.Services.GetRequiredService<Store>());
            }
            finally
            {
                server.StopAsync().GetAwaiter().GetResult();
            }
        }

        /// <summary>The request of the person with this e-mail on the booking, as the server holds it.</summary>
        private static Func<Store, FenteVel.BusinessObject.Passenger> Request(string booking, string email)
            => store => store.Bookings.Single(b => b.Code == booking).Passengers
                .SingleOrDefault(p => p.PersonId == store.Accounts.Single(a => a.Person.Email == email).Person.Id);

        /// <summary>
        /// The sign-in uses the lower-cased name as the mailbox on the test domain and the name
        /// followed by a fixed suffix as the password, so 'Dave' signs in as dave.
        /// </summary>
        private static Action<HeadlessScreen> As(string name, Action<HeadlessScreen> use) => screen =>
        {
            AppHarness.SignIn(screen, name.ToLowerInvariant() + "@fentevel.test", name + "#2024");
            use(screen);
        };

        /// <summary>From the search page: Acme Lab, the day after tomorrow at 08:00, Dave's ride, sent.</summary>
        private static void RequestDavesRide(HeadlessScreen screen)
        {
            screen.Do("tap " + CarpoolResources.WhereAreYouGoing);
            screen.Do("type Input Lab");
            screen.Do("tap Acme Lab");
            screen.Do("tap " + CarpoolResources.From);
            var calendar = (CarpoolSearchCalendarTimePickerPageViewModel)screen.TopPage.BindingContext;
            // Today is a midnight date, so adding two days matches the calendar day exactly, and
            // adding eight hours gives 08:00 on that day.
            var ride = DateTime.Today.AddDays(2);
            var day = calendar.CalendarViewModel.Months.SelectMany(m => m.Days).First(d => d.DayDate == ride);
            // The day is found by its date across every month the calendar shows and tapped
            // through its command.
            day.TapCommand.Execute(day);
            calendar.TimePickerViewModel.ChangeTime(ride.AddHours(8));
            screen.Do("tap " + AppResources.Calendar_Validate);
            screen.Do("tap ArrowForward");
            screen.Do("tap Dave Leroy");
            screen.Do("tap " + CarpoolResources.SendCarpoolingRequest);
            // Sending lands on the success page; the forward arrow leaves it so that callers carry
            // on from there.
            Assert.IsType<CarpoolRequestSuccessPage>(screen.TopPage);
            screen.Do("tap ArrowForward");
        }

        /// <summary>
        /// Held as a field so that two tests share the same script; it runs only when Run invokes
        /// it, not when the class loads.
        /// </summary>
        private static readonly Action<HeadlessScreen> AliceRequestsDavesRide = As("Alice", screen =>
        {
            screen.Do("tap " + HomeResources.Carpool);
            RequestDavesRide(screen);
            screen.Do("tap " + HomeResources.Rides);
            Assert.Contains("Dave Leroy", screen.Do("tap " + BookingsResources.Carpools));
        });

        [Fact]
        public void AliceRequestsASeatInDavesCarpool()
            => Assert.Equal(PassengerStatus.PendingValidation, Run(Request("B000004", "alice@fentevel.test"), AliceRequestsDavesRide)?.Status);

        [Fact]
        public void HugoRequestsASeatForMia() => Assert.Equal(PassengerStatus.PendingValidation, Run(Request("B000004", "mia@fentevel.test"), As("Hugo", screen =>
        {
            screen.Do("tap " + HomeResources.Carpool);
            // Tapping the passenger, Hugo himself at first, lets him choose someone else; the
            // search result appears only after a while, hence the wait before tapping it.
            screen.Do("tap Hugo Bernard (Me)");
            screen.Do("type Input Mia");
            Assert.True(screen.Until(() => screen.Render().Contains("Mia Faure")));
            screen.Do("tap Mia Faure");
            screen.Do("tap ArrowForward");
            RequestDavesRide(screen);
            screen.Do("tap " + HomeResources.Rides);
            screen.Do("tap " + BookingsResources.Carpools);
            // The request is listed among the requests made for others.
            Assert.Contains("Dave Leroy", screen.Do("tap " + CarpoolResources.CarpoolRequestsForOthers));
        }))?.Status);

        [Fact]
        public void MiaEditsThenCancelsHerRequest()
        {
            var request = Run(Request("B000012", "mia@fentevel.test"), As("Mia", screen =>
            {
                screen.Do("tap " + HomeResources.Rides);
                screen.Do("tap " + BookingsResources.Carpools);
                screen.Do("tap Leo Girard");
                screen.Do("tap " + CarpoolResources.EditCarpoolingBookingModalTitle);
                // The plus raises the seats asked to two, which the list then shows and the store
                // keeps even after the request is cancelled.
                screen.Do("tap +");
                screen.Do("tap " + BookingsResources.Modify);
                Assert.Matches(@"\n\s*2\n\s*Seats\n", screen.Do("back"));
                screen.Do("tap Leo Girard");
                screen.Do("tap " + CarpoolResources.CancelCarpoolRequest);
                screen.Do($"tap [{CarpoolResources.CancelCarpoolRequest}]");
                // A cancelled request stays listed with its status and also shows under past
                // rides.
                Assert.Contains("Cancelled", screen.Do("back"));
                Assert.Contains("December", screen.Do("tap " + BookingsResources.PastRides));
            }));
            Assert.Equal(PassengerStatus.Cancelled, request.Status);
            Assert.Equal(2, request.NumberPlaces);
        }

        [Fact]
        public void DaveAcceptsAlicesRequest() => Assert.Equal(PassengerStatus.Accepted, Run(Request("B000004", "alice@fentevel.test"), AliceRequestsDavesRide, As("Dave", screen =>
        {
            // Alice's script runs first and creates the pending request; Dave then opens his
            // booking's outbound passengers and accepts her, staying on the management page.
            screen.Do("tap " + HomeResources.Rides);
            screen.Do("tap EF-456-GH");
            screen.Do("tap " + CarpoolResources.YourPassengersOutbound);
            screen.Do("tap Alice Durand");
            screen.Do("tap " + CarpoolResources.AcceptPassenger);
            Assert.IsType<PassengersManagementPage>(screen.TopPage);
        }))?.Status);

        [Fact]
        public void DaveAddsAlice() => Assert.Equal(PassengerStatus.Accepted, Run(Request("B000004", "alice@fentevel.test"), As("Dave", screen =>
        {
            screen.Do("tap " + HomeResources.Rides);
            screen.Do("tap EF-456-GH");
            screen.Do("tap " + CarpoolResources.YourPassengersOutbound);
            screen.Do("tap AddPassenger");
            screen.Do("type EmailEntry alice@fentevel.test");
            // The add button stays disabled until the typed address is taken up, so the test waits
            // for the disabled marker to disappear.
            Assert.True(screen.Until(() => !screen.Render().Contains($"[{CarpoolResources.AddPassenger}] (disabled)")));
            Assert.Contains("Alice Durand", screen.Do($"tap [{CarpoolResources.AddPassenger}]"));
        }))?.Status);

        [Fact]
        public void LeoDeclaresMiaAbsentAtCheckOut() => Assert.True(Run(Request("B000011", "mia@fentevel.test"), As("Leo", screen =>
        {
            // Leo stops and checks out his current booking; once the carpool review button appears
            // he marks Mia, which the store shows as IsAbsent.
            screen.Do("tap " + BookingsResources.AccessToMyBooking);
            screen.Do("tap " + BookingsResources.StopBookingPopinTitle);
            screen.Do($"tap [{BookingsResources.ConfirmStopBookingPopin}]");
            screen.Do($"tap [{InventoryResources.AdvicesConfirmationButton}]");
            screen.Do($"tap [{InventoryResources.Validate}]");
            screen.Do("tap I understand the risk");
            screen.Do($"tap [{InventoryResources.Validate}]");
            Assert.True(screen.Until(() => screen.Render().Contains(BookingsResources.CarpoolingBookingReviewButtonText)));
            screen.Do("tap " + BookingsResources.CarpoolingBookingReviewButtonText);
            screen.Do("tap Mia Faure");
            screen.Do("tap " + AdministrativeResources.ValidateButton);
            // The wait's result is not used; the IsType that follows gives the failure if home is
            // not reached.
            screen.Until(() => screen.TopPage is HomePage);
            Assert.IsType<HomePage>(screen.TopPage);
        })).IsAbsent);

        [Fact]
        public void CarpoolingPreferencesAreSaved()
        {
            var alice = Run(store => store.Accounts.Single(a => a.Person.Email == "alice@fentevel.test").Person, As("Alice", screen =>
            {
                screen.Do("tap " + HomeResources.MyAccount);
                screen.Do("tap my-carpooling-preferences");
                screen.Do("toggle " + MyCarpoolingPreferencesResources.AcceptsAutomaticallyCarpoolersRequestDescription);
                // The detour option '2' maps to CarpoolingDetourTolerance.Level2, asserted from
                // the store together with the automatic-acceptance toggle.
                screen.Do("tap 2");
                screen.Do("tap " + MyCarpoolingPreferencesResources.SaveChanges);
                Assert.IsType<MyAccountPage>(screen.TopPage);
            }));
            Assert.True(alice.AcceptedAutomaticallyCarpoolersRequest);
            Assert.Equal(CarpoolingDetourTolerance.Level2, alice.CarpoolingDetourTolerance);
        }
    }
}
