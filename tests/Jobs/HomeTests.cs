using FenteVel.Tests.Start;
using Xunit;

namespace FenteVel.Tests.Jobs
{
    // J5, J6: Home and the start-up popups, with the seeded users.
    [Collection("Injector")]
    public class HomeTests
    {
        [Fact]
        public void J6_OnDemandSwitchChangesTheButtonsIcon() => AppHarness.RunWithServer(screen =>
        {
            AppHarness.SignIn(screen, "alice@fentevel.test", "Alice#2024");
            // The button shows the on-demand icon, then the one that closes the on-demand map.
            Assert.Contains("[Close]", screen.Do("tap OnDemandAuto"));
            Assert.Contains("[OnDemandAuto]", screen.Do("tap Close"));
        });
    }
}
