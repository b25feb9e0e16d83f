/*
 * Drives the mobile app headlessly against a freshly started server to check fleet work end to
 * end: deactivating and immobilizing a vehicle, handling and declaring damage, and key-cabinet,
 * virtual-key and company-car check-outs. Run signs a seeded user in and hands each test the
 * screen and the server's Store, so steps taken in the UI can be checked against server state.
 * OpenVehicle, CheckOut and Validate are shared tap sequences that the tests chain together. Each
 * call starts at whatever page the previous step left on top, so their order matters.
 */
using System;
using System.Linq;
using FenteVel.Entities;
using FenteVel.Mobile.Features.Administrative.Resources;
using FenteVel.Mobile.Features.Bookings.Resources;
using FenteVel.Mobile.Features.Home.Resources;
using FenteVel.Mobile.Features.Inventory.Resources;
using FenteVel.Mobile.UI.Feature.Administrative.Vehicle;
using FenteVel.Mobile.UI.Feature.KeyCabinet;
using FenteVel.Tests.Start;
using FenteVelServer;
using Xamarin.Forms.Headless;
using Xunit;

namespace FenteVel.Tests.Jobs
{
    // The fleet manager Fiona, the key-cabinet driver Jade, Kim's virtual-key car and Gina's company car.
    [Collection("Injector")]
    public class FleetTests
    {
        /// <summary>Signs a seeded user in on a server of its own.</summary>
        internal static void Run(string name, Action<HeadlessScreen, Store> use)
        {
            // Each call builds its own host with port zero in its configuration. The app is then
            // pointed at the first URL the server reports, so tests never share server state.
            var server = ServerHost.Create(new[] { "--Server:Port=0" });
            server.StartAsync().GetAwaiter().GetResult();
            try
            {
                // Everything inside runs before RunApp returns. The try/finally means the server
                // is stopped even when an assertion inside throws.
                AppHarness.RunApp(server.Urls.First(), screen =>
                {
                    // The login and password are both built from the lower-case name: the password
                    // capitalises the first letter, appends the rest through a range, and adds a
                    // fixed suffix. An empty name throws at name[0].
                    AppHarness.SignIn(screen, name + "@fentevel.test", char.ToUpper(name[0]) + name[1..] + "#2024");
                    // The Store is taken from the same host the app talks to, so tests can read
                    // what the app's requests changed.
                    use(screen, (Store)server.Services.GetService(typeof(Store)));
                });
            }
            finally
            {
                server.StopAsync().GetAwaiter().GetResult();
            }
        }

        /// <summary>Opens a vehicle of the fleet from the Administrative segment of Home.</summary>
        private static void OpenVehicle(HeadlessScreen screen, string registration)
        {
            screen.Do("tap " + HomeResources.Administrative);
            screen.Do("tap " + registration);
            // Fails the test at once if the tap on the registration did not open a vehicle page,
            // rather than letting later taps act on the wrong page.
            Assert.IsType<VehiclePage>(screen.TopPage);
        }

        /// <summary>Stops the current booking from its access page, up to the check-out inventory.</summary>
        internal static void CheckOut(HeadlessScreen screen)
        {
            // These three taps must run in this order from the booking's access page, and they
            // leave the check-out inventory on top.
            screen.Do($"tap [{BookingsResources.StopBookingPopinTitle}]");
            screen.Do($"tap [{BookingsResources.ConfirmStopBookingPopin}]");
            screen.Do($"tap [{InventoryResources.AdvicesConfirmationButton}]");
        }

        /// <summary>Validates the inventory on screen.</summary>
        internal static void Validate(HeadlessScreen screen)
        {
            // Validate is tapped twice, with the risk acknowledgement in between. The inventory is
            // only submitted after the second tap.
            screen.Do($"tap [{InventoryResources.Validate}]");
            screen.Do("tap I understand the risk");
            screen.Do($"tap [{InventoryResources.Validate}]");
        }

        [Fact]
        public void FleetManagerDeactivatesWithAReasonAndImmobilizes() => Run("fiona", (screen, store) =>
        {
            // Holds the Store's vehicle object so that later checks read its fields as the server
            // changes them.
            var vehicle = store.Vehicle(Guid.Parse("0000000a-0000-4000-8000-000000000003"));
            OpenVehicle(screen, "IJ-789-KL");
            screen.Do("tap " + AdministrativeResources.Deactivated);
            screen.Do("type Reason Brakes worn");
            // Validating is asynchronous, so the check below polls with Until. The rendered screen
            // is passed as the failure message to show where the app stopped.
            screen.Do($"tap [{AdministrativeResources.ValidateButton}]");
            Assert.True(screen.Until(() => !vehicle.Active), screen.Render());
            // The typed reason must be stored unchanged as the vehicle's last disabling motive.
            Assert.Equal("Brakes worn", vehicle.LastDisablingMotive);
            // The "#2" suffix addresses the second control labelled Activated. The check below
            // ties it to the immobilizer.
            screen.Do($"tap {AdministrativeResources.Activated} #2");
            // The waiting popup closes on the box's confirmation.
            Assert.True(screen.Until(() => vehicle.ImmobilizerEnable == true && screen.TopPage is VehiclePage), screen.Render());
        });

        [Fact]
        public void FleetManagerTakesAnAnomalyInHand() => Run("fiona", (screen, store) =>
        {
            // Works on a vehicle whose seed data already holds the anomaly tapped below.
            OpenVehicle(screen, "AB-123-CD");
            screen.Do($"tap [{InventoryResources.Inventory}]");
            screen.Do("tap Rear bumper cracked");
            screen.Do("tap " + InventoryResources.InProgressAnomalyState);
            screen.Do($"tap [{InventoryResources.Validate}]");
            // Single also fails the test if the seed holds zero anomalies with this comment, or
            // more than one.
            Assert.Equal(AnomalyState.InProgress, store.Anomalies.Single(a => a.Comment == "Rear bumper cracked").State);
            // Once the anomaly is taken in hand, the page shows the no-damage message.
            Assert.Contains(InventoryResources.AnomaliesAdminPage_NoDamage, screen.Render());
            // A damage added from the list, at a zone picked by its name.
            screen.Do("tap [Add]");
            screen.Do("tap [Warning]");
            // The zone is typed by its localized resource name, and the assertion below checks
            // that this maps to the matching enum value.
            screen.Do("type Localisation " + FenteVel.BusinessObject.Resources.Anomalies.AnomalyResource.AnomalyLocalization_FrontRightView);
            screen.Do("type Damage Dent");
            screen.Do("type CommentEditor Scratch on the right wing");
            screen.Do($"tap [{InventoryResources.SaveDeclarationButton}]");
            Assert.Contains(store.Anomalies, a => a.Comment == "Scratch on the right wing" && a.Localization == AnomalyLocalization.FrontRightView);
        });

        [Fact]
        public void KeyCabinetCheckOutSendsTheFormAndShowsTheReturnPin() => Run("jade", (screen, store) =>
        {
            screen.Do("tap " + BookingsResources.AccessToMyBooking);
            CheckOut(screen);
            // The slider sets the energy level and the entry sets the kilometres. The assertions
            // below expect 40 and 9950 back from the Store.
            screen.Do("type Slider 40");
            screen.Do("type Entry 9950");
            // One Validate tap comes first on the reading page, then the Validate sequence submits
            // the inventory.
            screen.Do($"tap [{InventoryResources.Validate}]");
            Validate(screen);
            // On success, the key-cabinet stop instructions popup is on top and shows the seeded
            // return PIN.
            Assert.IsType<KeyCabinetStopInstructionPopup>(screen.TopPage);
            Assert.Contains("2468", screen.Render());
            // Selects the check-out inventory of the seeded booking only, since the booking may
            // also hold other inventory types.
            var inventory = store.Inventories.Single(i => i.Booking.Code == "B000009" && i.InventoryType == InventoryType.CheckOut);
            Assert.Equal(9950, inventory.Kilometers);
            // EnergyPercentage is a short, so the expected value is cast to make Assert.Equal
            // compare the same type.
            Assert.Equal((short)40, inventory.EnergyPercentage);
        });

        [Fact]
        public void VirtualKeyCheckOutStopsTheBooking() => Run("kim", (screen, store) =>
        {
            // Opening and closing goes through the vehicle's own Bluetooth link (the KaaS session), which
            // the check-out then needs.
            screen.Do("tap " + BookingsResources.AccessToMyBooking);
            // Check-out is only reached after the doors have been opened and then closed.
            screen.Do("tap " + BookingsResources.VehicleDoorsOpened);
            screen.Do("tap " + BookingsResources.VehicleDoorsClosed);
            CheckOut(screen);
            Validate(screen);
            var booking = store.Bookings.Single(b => b.Code == "B000010");
            // The booking moves to Completed after the app returns, so the status is polled rather
            // than read once.
            Assert.True(screen.Until(() => booking.Status == BookingStatus.Completed), screen.Render());
        });

        [Fact]
        public void EFleetInventoryIsSent() => Run("gina", (screen, store) =>
        {
            screen.Do("tap " + InventoryResources.Inventory);
            screen.Do($"tap [{InventoryResources.DeclareDamageLabel}]");
            screen.Do("tap FrontLeftView");
            // After the zone is picked, Validate moves on to the damage details. The second
            // Validate tap below submits the whole inventory.
            screen.Do($"tap [{InventoryResources.Validate}]");
            screen.Do("type Damage Dent");
            screen.Do("type CommentEditor Scratch on the boot");
            screen.Do($"tap [{InventoryResources.SaveDeclarationButton}]");
            screen.Do($"tap [{InventoryResources.Validate}]");
            Assert.Contains(InventoryResources.InventorySubmissionSuccessMessage, screen.Render());
            // The anomaly must be attached to the signed-in user's seeded vehicle id, not just
            // exist.
            Assert.Contains(store.Anomalies, a => a.Comment == "Scratch on the boot" && a.VehicleId == Guid.Parse("0000000a-0000-4000-8000-000000000010"));
        });
    }
}
