using System;
using System.Linq;
using System.Threading;
using FenteVel.Mobile.Features.Bookings.Resources;
using FenteVel.Mobile.Features.Inventory.Resources;
using FenteVel.Mobile.UI.Feature.Bookings.CurrentBooking;
using FenteVel.Mobile.UI.Feature.Home;
using FenteVel.Mobile.UI.Feature.Inventory;
using FenteVel.Tests.Start;
using FenteVelServer;
using Xamarin.Forms.Headless;
using Xunit;

namespace FenteVel.Tests.Jobs
{
    // J17, J19: Alice's current booking B000007 (YZ-901-AB, lockable box, reached through the API as Bluetooth is off).
    [Collection("Injector")]
    public class CurrentBookingTests
    {
        private static readonly Guid Vehicle = Guid.Parse("0000000a-0000-4000-8000-000000000007");

        /// <summary>Signs Alice in on a server of its own, taps her current booking and passes the advices.</summary>
        private static void Run(Action<HeadlessScreen, Store> use)
        {
            var server = ServerHost.Create(new[] { "--Server:Port=0" });
            server.StartAsync().GetAwaiter().GetResult();
            try
            {
                AppHarness.RunApp(server.Urls.First(), screen =>
                {
                    AppHarness.SignIn(screen, "alice@fentevel.test", "Alice#2024");
                    screen.Do("tap " + BookingsResources.AccessToMyBooking);
                    screen.Do($"tap [{InventoryResources.AdvicesConfirmationButton}]");
                    Assert.IsType<InventoryPage>(screen.TopPage);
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
            screen.Do($"tap [{InventoryResources.Validate}]");
            screen.Until(() => screen.TopPage.GetType() == next);
            Assert.IsType(next, screen.TopPage);
        }

        [Fact]
        public void J19_DamageDeclaredAtCheckInIsSentWithTheInventory() => Run((screen, store) =>
        {
            screen.Do($"tap [{InventoryResources.DeclareDamageLabel}]");
            screen.Do("tap FrontLeftView");
            screen.Do($"tap [{InventoryResources.Validate}]");
            screen.Do("type Damage Dent");
            screen.Do("type CommentEditor Dent on the left door");
            screen.Do($"tap [{InventoryResources.SaveDeclarationButton}]");
            Assert.Contains(InventoryResources.OneNewDamage, screen.Render());
            Validate(screen, typeof(BookingAccessPage));
            Assert.Contains(store.Anomalies, a => a.VehicleId == Vehicle && a.Comment == "Dent on the left door" && a.TypeAnomaly?.CurrentTitle == "Dent");
        });
    }
}
