/*
 * Exercises the current-booking flow in the mobile app: check-in inventory, opening and closing
 * the vehicle, extension, damage and warning-light declarations, and check-out. Run starts a
 * private server, optionally with an extra seed argument, signs Alice in, taps her current
 * booking, passes the advices screen and hands over the screen and the server's Store. Validate
 * and ExtendTo are the repeated inventory and calendar sequences. The store is polled for the door
 * lock state and checked for the anomalies the app sent.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using FenteVel.Mobile.Features.Administrative.Resources;
using FenteVel.Mobile.Features.Bookings.Resources;
using FenteVel.Mobile.Features.Inventory.Resources;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.UI.Feature.Bookings.CurrentBooking;
using FenteVel.Mobile.UI.Feature.Home;
using FenteVel.Mobile.UI.Feature.Inventory;
using FenteVel.Tests.Start;
using FenteVelServer;
using Xamarin.Essentials;
using Xamarin.Forms.Headless;
using Xunit;

namespace FenteVel.Tests.Jobs
{
    // Alice's current booking B000007 (YZ-901-AB, lockable box, reached through the API as Bluetooth is off),
    // and Leo's carpool.
    [Collection("Injector")]
    public class CurrentBookingTests
    {
        /// <summary>
        /// The current booking's vehicle, used to ask the store for its door lock state and to
        /// match saved anomalies.
        /// </summary>
        private static readonly Guid Vehicle = Guid.Parse("0000000a-0000-4000-8000-000000000007");

        /// <summary>Signs Alice in on a server of its own, taps her current booking and passes the advices.</summary>
        private static void Run(Action<HeadlessScreen, Store> use, string seed = null)
        {
            // With a seed argument the server gets it after the port setting; otherwise only a
            // free port is asked for.
            var server = ServerHost.Create(seed == null ? new[] { "--Server:Port=0" } : new[] { "--Server:Port=0", seed });
            server.StartAsync().GetAwaiter().GetResult();
            try
            {
                AppHarness.RunApp(server.Urls.First(), screen =>
                {
                    AppHarness.SignIn(screen, "alice@fentevel.test", "Alice#2024");
                    screen.Do("tap " + BookingsResources.AccessToMyBooking);
                    screen.Do($"tap [{InventoryResources.AdvicesConfirmationButton}]");
                    Assert.IsType<InventoryPage>(screen.TopPage);
                    // The Store comes from the running server's services, so the checks read what
                    // the app's calls changed.
                    use(screen, (Store)server.Services.GetService(typeof(Store)));
                });
            }
            finally
            {
                server.StopAsync().GetAwaiter().GetResult();
            }
        }

        /// <summary>Validates the inventory on screen and waits for the page it leads to.</summary>
        private static void Validate(HeadlessScreen screen, Type next)
        {
            screen.Do($"tap [{InventoryResources.Validate}]");
            screen.Do("tap I understand the risk");
            // Between the two validates, the risk prompt has to be acknowledged.
            screen.Do($"tap [{InventoryResources.Validate}]");
            // Until's result is ignored; IsType then fails with the actual page type if the wait
            // ran out.
            screen.Until(() => screen.TopPage.GetType() == next);
            Assert.IsType(next, screen.TopPage);
        }

        /// <summary>Picks a day on the extension calendar, which starts at this month, and validates.</summary>
        private static void ExtendTo(HeadlessScreen screen, DateTime day)
        {
            // A day number appears in both months the calendar shows, so any day outside this
            // month takes the second match; e.g. the 20th of next month is tapped as '20 #2'.
            screen.Do($"tap {day.Day}" + (day.Month != DateTime.Today.Month ? " #2" : string.Empty));
            screen.Do("tap [Validate]");
        }

        [Fact]
        public void OpenCloseExtendAndStopTheCurrentBooking() => Run((screen, store) =>
        {
            var booking = store.Booking(Guid.Parse("0000000c-0000-4000-8000-000000000007"));
            Validate(screen, typeof(BookingAccessPage));
            screen.Do("tap " + BookingsResources.VehicleDoorsOpened);
            // Each door tap is confirmed by polling the store's lock state for the vehicle.
            Assert.True(screen.Until(() => !store.IsDoorLocked(Vehicle)));
            screen.Do("tap " + BookingsResources.VehicleDoorsClosed);
            Assert.True(screen.Until(() => store.IsDoorLocked(Vehicle)));

            // Too far: the check proposes the latest end (Acme Mobility books 72 hours at most), which the
            // app's dates message tells and its picker takes; validating again extends to it.
            var latest = booking.TheoreticalStartDateLocal.AddHours(72);
            screen.Do($"tap [{BookingsResources.ExtendBooking}]");
            ExtendTo(screen, DateTime.Today.AddMonths(1));
            Assert.Contains(AppResources.GlobalAttention, screen.Render());
            Assert.Contains("The booking can run until", screen.Render());
            screen.Do("tap [OK]");
            screen.Do("tap [Validate]");
            Assert.IsType<ExtendBookingSuccessPage>(screen.TopPage);
            // The stored end must equal start plus 72 hours, e.g. a start at 09:00 gives 09:00
            // three days later.
            Assert.Equal(latest, booking.TheoreticalEndDateLocal);
            screen.Do("tap [ArrowForward]");

            screen.Do($"tap [{BookingsResources.StopBookingPopinTitle}]");
            screen.Do($"tap [{BookingsResources.ConfirmStopBookingPopin}]");
            screen.Do($"tap [{InventoryResources.AdvicesConfirmationButton}]");
            Validate(screen, typeof(HomePage));
            // Stopping needs the advices and a second inventory; afterwards the booking is
            // Completed and its plate has left the home screen.
            Assert.Equal(Entities.BookingStatus.Completed, booking.Status);
            Assert.DoesNotContain("YZ-901-AB", screen.Render());
        });

        [Fact]
        public void TooFarToOpenLeavesNoWaitingPopup()
        {
            var seed = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "seed.json"));
            var path = Path.GetTempFileName();
            // The insertion depends on the seed's exact spacing around Code; if the text differs,
            // Replace changes nothing and the seed is written as it was.
            File.WriteAllText(path, seed.Replace("\"Code\": \"B000007\",", "\"Code\": \"B000007\", \"GeofencingEnabled\": true,"));
            // The phone is in Lyon, the vehicle in Paris.
            var location = DeviceSettings.Location;
            // DeviceSettings.Location is shared static state, so the old value is restored in
            // finally even if Run throws.
            DeviceSettings.Location = "45.76,4.83";
            try
            {
                Run((screen, store) =>
                {
                    Validate(screen, typeof(BookingAccessPage));
                    screen.Do("tap " + BookingsResources.VehicleDoorsOpened);
                    Assert.True(screen.Until(() => screen.Render().Contains(AppResources.ErrorGeolocationTooFar_Title)));
                    screen.Do("tap [OK]");
                    Assert.IsType<BookingAccessPage>(screen.TopPage);
                    // The refused opening leaves the app on the access page with the door still
                    // locked in the store.
                    Assert.True(store.IsDoorLocked(Vehicle));
                }, "--Server:Seed=" + path);
            }
            finally
            {
                DeviceSettings.Location = location;
            }
        }

        [Fact]
        public void WarningLightIsSavedAndReadBackAtCheckOut() => Run((screen, store) =>
        {
            screen.Do($"tap [{InventoryResources.DeclareDashboardLightTitle}]");
            screen.Do("tap [BatteryLevelLight]");
            screen.Do("type Comment Battery light on");
            screen.Do($"tap [{InventoryResources.SaveDeclarationButton}]");
            // The declaration shows as one new light on the inventory and, once validated, is
            // stored for the vehicle as a Battery anomaly with its comment.
            Assert.Contains(InventoryResources.OneNewDashboardLight, screen.Render());
            Validate(screen, typeof(BookingAccessPage));
            Assert.Contains(store.Anomalies, a => a.VehicleId == Vehicle && a.Comment == "Battery light on" && a.TypeAnomaly?.CurrentTitle == "Battery");
            // Opening starts the booking, which can then be stopped.
            screen.Do("tap " + BookingsResources.VehicleDoorsOpened);
            Assert.True(screen.Until(() => !store.IsDoorLocked(Vehicle)));
            screen.Do($"tap [{BookingsResources.StopBookingPopinTitle}]");
            screen.Do($"tap [{BookingsResources.ConfirmStopBookingPopin}]");
            screen.Do($"tap [{InventoryResources.AdvicesConfirmationButton}]");
            // At check-out the same light is listed as an existing one.
            Assert.Contains(InventoryResources.OneOldDashboardLight, screen.Render());
        });

        [Fact]
        public void AbsentPassengersAreDeclaredAtCheckOut() => FleetTests.Run("leo", (screen, store) =>
        {
            // Leo's carpool B000011 on CP-120-LG, with Mia accepted; the check-out needs the vehicle's own link.
            screen.Do("tap " + BookingsResources.AccessToMyBooking);
            screen.Do("tap " + BookingsResources.VehicleDoorsOpened);
            screen.Do("tap " + BookingsResources.VehicleDoorsClosed);
            FleetTests.CheckOut(screen);
            FleetTests.Validate(screen);
            // The rendered screen is passed as the failure message, so a timeout shows what the
            // app displayed.
            Assert.True(screen.Until(() => screen.Render().Contains(BookingsResources.CarpoolingBookingReviewButtonText)), screen.Render());
            screen.Do($"tap [{BookingsResources.CarpoolingBookingReviewButtonText}]");
            screen.Do("tap Mia Faure");
            screen.Do($"tap [{AdministrativeResources.ValidateButton}]");
            var booking = store.Booking(Guid.Parse("0000000c-0000-4000-8000-000000000011"));
            Assert.Equal(Entities.BookingStatus.Completed, booking.Status);
            // The store's booking is Completed and Mia's passenger entry is flagged absent.
            Assert.True(booking.Passengers.Single(p => p.FirstName == "Mia").IsAbsent);
            Assert.IsType<HomePage>(screen.TopPage);
        });

        [Fact]
        public void DamageDeclaredAtCheckInIsSentWithTheInventory() => Run((screen, store) =>
        {
            screen.Do($"tap [{InventoryResources.DeclareDamageLabel}]");
            // The damage is placed by tapping a view of the vehicle before its type and comment
            // are entered.
            screen.Do("tap FrontLeftView");
            screen.Do($"tap [{InventoryResources.Validate}]");
            screen.Do("type Damage Dent");
            screen.Do("type CommentEditor Dent on the left door");
            screen.Do($"tap [{InventoryResources.SaveDeclarationButton}]");
            Assert.Contains(InventoryResources.OneNewDamage, screen.Render());
            Validate(screen, typeof(BookingAccessPage));
            // Validating the inventory sends the damage, stored for the vehicle with the Dent
            // type.
            Assert.Contains(store.Anomalies, a => a.VehicleId == Vehicle && a.Comment == "Dent on the left door" && a.TypeAnomaly?.CurrentTitle == "Dent");
        });

        [Fact]
        public void ClosingTheInventoryGoesBackToItOrQuitsAsItsButtonsSay() => Run((screen, store) =>
        {
            screen.Do("tap close");
            // Closing asks whether to return or to quit: the first choice keeps the inventory
            // page, the second ends at home, which is awaited because leaving can take a moment.
            screen.Do("tap " + InventoryResources.BackToInventoryButton);
            Assert.IsType<InventoryPage>(screen.TopPage);
            screen.Do("tap close");
            screen.Do("tap " + InventoryResources.QuitButton);
            Assert.True(screen.Until(() => screen.TopPage is HomePage), screen.Render());
        });
    }
}
