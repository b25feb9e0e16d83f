/*
 * Checks Home and its start-up popups with seeded users: saving a default parking and activity
 * centre from the first-login popup, switching to the administrative segment, and toggling the
 * on-demand button's icon. The first test starts its own server so it can read the Store
 * afterwards. The others use RunWithServer and check only what the screen renders.
 */
using System.Linq;
using FenteVel.Mobile.Features.Home.Resources;
using FenteVel.Mobile.Features.Welcome.Resources;
using FenteVel.Mobile.UI.Feature.MyContracts;
using FenteVel.Tests.Start;
using FenteVelServer;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace FenteVel.Tests.Jobs
{
    // Home and the start-up popups, with the seeded users.
    [Collection("Injector")]
    public class HomeTests
    {
        [Fact]
        public void UserWithoutDefaultParkingSavesOneFromTheStartUpPopup()
        {
            // A dedicated server is started here, rather than using RunWithServer, so the Store
            // can be resolved and read. It is stopped in finally even if an assertion fails.
            var server = ServerHost.Create(new[] { "--Server:Port=0" });
            server.StartAsync().GetAwaiter().GetResult();
            try
            {
                // GetRequiredService throws if no Store is registered, so a missing Store fails
                // the test here rather than later.
                var store = server.Services.GetRequiredService<Store>();
                AppHarness.RunApp(server.Urls.First(), screen =>
                {
                    // Sign-in is done step by step so the test can check that this seeded user,
                    // who has no default parking, is met by the selection popup right after the
                    // password.
                    screen.Do("tap " + WelcomeResources.Welcome_login_button);
                    screen.Do("type UserNameRenvatorEntry erin@fentevel.test");
                    screen.Do("type Password Erin#2024");
                    Assert.IsType<DefaultParkingSelectionPopup>(screen.TopPage);
                    screen.Do("pick parking Acme Lab");
                    screen.Do("type center Operations");
                    screen.Do("tap Save");
                    var erin = store.AccountByEmail("erin@fentevel.test");
                    // Saving is asynchronous: Until polls until both the parking and the activity
                    // centre have reached the server's person record.
                    Assert.True(screen.Until(() => erin.Person.DefaultParking != null && erin.Person.ActivityCenter == "Operations"));
                    // The parking's display name is checked with Contains, so extra text around
                    // the name does not fail the test.
                    Assert.Contains("Acme Lab", erin.Person.DefaultParkingName);
                });
            }
            finally
            {
                server.StopAsync().GetAwaiter().GetResult();
            }
        }

        [Fact]
        public void FleetManagerSwitchesToTheAdministrativeSegment() => AppHarness.RunWithServer(screen =>
        {
            AppHarness.SignIn(screen, "fiona@fentevel.test", "Fiona#2024");
            // Do returns the rendered screen, and the check below looks for the segment's selected
            // marker in it.
            var admin = screen.Do("tap " + HomeResources.Administrative);
            Assert.Contains($"(selected: {HomeResources.Administrative})", admin);
            // Vehicles of every organisation she manages, Riverside's too.
            Assert.Contains("RV-140-CL", admin);
        });

        [Fact]
        public void OnDemandSwitchChangesTheButtonsIcon() => AppHarness.RunWithServer(screen =>
        {
            AppHarness.SignIn(screen, "alice@fentevel.test", "Alice#2024");
            // The button shows the on-demand icon, then the one that closes the on-demand map.
            Assert.Contains("[Close]", screen.Do("tap OnDemandAuto"));
            Assert.Contains("[OnDemandAuto]", screen.Do("tap Close"));
        });
    }
}
