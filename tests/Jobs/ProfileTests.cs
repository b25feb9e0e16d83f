using FenteVel.Mobile.Features.Home.Resources;
using FenteVel.Mobile.Features.Menu.Resources;
using FenteVel.Mobile.Features.MyContracts.Resources;
using FenteVel.Mobile.Features.MyMobilityPreferences.Resources;
using FenteVel.Mobile.Features.MyPersonalData.Resources;
using FenteVel.Mobile.UI.Feature.Home;
using FenteVel.Mobile.UI.Feature.MyAccount;
using FenteVel.Mobile.UI.Feature.MyContracts;
using FenteVel.Mobile.UI.Feature.MyPersonalData;
using FenteVel.Mobile.UI.Feature.MyPersonalData.DriverLicenses;
using FenteVel.Mobile.UI.Feature.Welcome;
using FenteVel.Tests.Start;
using Xunit;

namespace FenteVel.Tests.Jobs
{
    /// <summary>Alice's profile: contracts and default parking, driver licences, password, mobility preferences.</summary>
    [Collection("Injector")]
    public class ProfileTests
    {
        private static void AsAlice(System.Action<Xamarin.Forms.Headless.HeadlessScreen> use)
            => AppHarness.RunWithServer(screen => { AppHarness.SignIn(screen, "alice@fentevel.test", "Alice#2024"); screen.Do("tap " + HomeResources.MyAccount); use(screen); });

        [Fact]
        public void DefaultParkingIsChanged() => AsAlice(screen =>
        {
            Assert.Contains(": Acme HQ>", screen.Do("tap Contract"));
            screen.Do("type parking Acme Lab");
            screen.Do("tap " + MyContractsResources.Save);
            Assert.IsType<MyAccountPage>(screen.TopPage);
            Assert.Contains(": Acme Lab>", screen.Do("tap Contract"));
            Assert.IsType<MyContractsPage>(screen.TopPage);
        });

        [Fact]
        public void DriverLicencesAreListedAndOpened() => AsAlice(screen =>
        {
            screen.Do("tap PersonalData");
            Assert.Contains("1 " + MyPersonalDataResources.DriverLicensesCount, screen.Do("tap " + MyPersonalDataResources.DriverLicensesTitle));
            Assert.IsType<DriverLicensesPage>(screen.TopPage);
            Assert.Contains("<Number: DL-ALICE>", screen.Do("tap DL-ALICE"));
        });

        [Fact]
        public void ChangedPasswordSignsIn() => AsAlice(screen =>
        {
            screen.Do("tap PersonalData");
            screen.Do("tap " + MyPersonalDataResources.ChangePassword);
            screen.Do("type OldPasswordEntry Alice#2024");
            screen.Do("type PasswordEntry Alice#2025new");
            Assert.IsType<MyPersonalDataPage>(screen.TopPage);
            screen.Do("back");
            screen.Do("tap close");
            screen.Do("tap menu");
            screen.Do("tap " + MenuResources.Logout);
            screen.Do($"tap [{MenuResources.LogoutButton}]");
            Assert.IsType<WelcomePage>(screen.TopPage);
            AppHarness.SignIn(screen, "alice@fentevel.test", "Alice#2025new");
            Assert.IsType<HomePage>(screen.TopPage);
        });

        [Fact]
        public void EcoDrivingOptInIsSaved() => AsAlice(screen =>
        {
            screen.Do("tap MobilityPreferences");
            screen.Do("tap UncheckSquare");
            screen.Do("tap " + MyMobilityPreferencesResources.SaveChanges);
            Assert.IsType<MyAccountPage>(screen.TopPage);
            Assert.Contains("[CheckSquare]", screen.Do("tap MobilityPreferences"));
        });
    }
}
