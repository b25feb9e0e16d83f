/*
 * Checks a seeded user's profile pages in the headless app: contracts and default parking, the
 * personal contract's invoice country, driver licences with a scan, changing the password, and the
 * eco-driving opt-in. AsAlice signs in and opens My Account before handing over the screen.
 * OnServer does the same on a server it starts itself, then passes the server's Store to a read
 * function and returns what it reads, so tests can assert on saved data after the app closes.
 */
using System;
using System.IO;
using System.Linq;
using FenteVel.BusinessObject;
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
using FenteVel.Mobile.Features.PictureProvider.Resources;
using FenteVel.Tests.Start;
using FenteVelServer;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms.Headless;
using Xunit;

namespace FenteVel.Tests.Jobs
{
    /// <summary>Alice's profile: contracts and default parking, driver licences, password, mobility preferences.</summary>
    [Collection("Injector")]
    public class ProfileTests
    {
        /// <summary>
        /// Signs in and opens My Account before running the test steps, so every test starts from
        /// the account page.
        /// </summary>
        private static void AsAlice(System.Action<Xamarin.Forms.Headless.HeadlessScreen> use)
            => AppHarness.RunWithServer(screen => { AppHarness.SignIn(screen, "alice@fentevel.test", "Alice#2024"); screen.Do("tap " + HomeResources.MyAccount); use(screen); });

        /// <summary>Runs Alice's app against a server of its own and reads what the server then holds.</summary>
        private static T OnServer<T>(Action<HeadlessScreen> use, Func<Store, T> read)
        {
            var server = ServerHost.Create(new[] { "--Server:Port=0" });
            server.StartAsync().GetAwaiter().GetResult();
            try
            {
                AppHarness.RunApp(server.Urls.First(), screen => { AppHarness.SignIn(screen, "alice@fentevel.test", "Alice#2024"); screen.Do("tap " + HomeResources.MyAccount); use(screen); });
                // Runs while the server is still up, before finally stops it, so the returned
                // value reflects what the app saved.
                return read(server.Services.GetRequiredService<Store>());
            }
            finally
            {
                server.StopAsync().GetAwaiter().GetResult();
            }
        }

        [Fact]
        public void DefaultParkingIsChanged() => AsAlice(screen =>
        {
            // The rendered contract page shows the default parking, closing with ">". This is
            // checked before and after the change.
            Assert.Contains(": Acme HQ>", screen.Do("tap Contract"));
            screen.Do("type parking Acme Lab");
            screen.Do("tap " + MyContractsResources.Save);
            // Saving returns to the account page, so the contract is reopened to read the new
            // parking back.
            Assert.IsType<MyAccountPage>(screen.TopPage);
            Assert.Contains(": Acme Lab>", screen.Do("tap Contract"));
            Assert.IsType<MyContractsPage>(screen.TopPage);
        });

        [Fact]
        public void PersonalContractCountryIsSaved()
        {
            var country = OnServer(screen =>
            {
                screen.Do("tap Contract");
                screen.Do("tap " + MyContractsResources.EditPersonalContract);
                Assert.IsType<PersonalContractFormPage>(screen.TopPage);
                screen.Do("pick country France");
                screen.Do("tap " + MyContractsResources.SaveExistingContractButton);
                Assert.IsType<MyContractsPage>(screen.TopPage);
            }, store => store.Contracts.Single(c => c.Name == "Acme - Personal use").InvoiceCountry);
            // The Store keeps the country as a code compared without regard to case, not as the
            // name picked in the list.
            Assert.Equal("fr", country, ignoreCase: true);
        }

        [Fact]
        public void DriverLicenceIsEditedWithAScan()
        {
            // Assigned inside the gallery callback, because WithGalleryPhoto takes an Action and
            // returns nothing.
            PersonDriverLicense licence = null;
            AppHarness.WithGalleryPhoto(() => licence = OnServer(screen =>
            {
                screen.Do("tap PersonalData");
                // The licence list shows a count of one before the edit.
                Assert.Contains("1 " + MyPersonalDataResources.DriverLicensesCount, screen.Do("tap " + MyPersonalDataResources.DriverLicensesTitle));
                Assert.IsType<DriverLicensesPage>(screen.TopPage);
                Assert.Contains("<Number: DLALICE>", screen.Do("tap DLALICE"));
                // The number is changed, and then a scan is added to the same licence.
                screen.Do("type Number DLALICE2");
                screen.Do("tap " + MyPersonalDataResources.AddLicense);
                screen.Do("tap " + PictureProviderResources.SelectPicture);
                screen.Do("tap " + MyPersonalDataResources.Confirm);
                screen.Do("tap " + MyPersonalDataResources.SaveChanges);
                Assert.IsType<MyAccountPage>(screen.TopPage);
            }, store => store.Accounts.Single(a => a.Person.Email == "alice@fentevel.test").Person.ListPersonDriverLicense.Single()));
            Assert.Equal("DLALICE2", licence.Number);
            // The scan must reach the server as non-empty content.
            Assert.NotEmpty(licence.LicenseContent);
        }

        [Fact]
        public void ChangedPasswordSignsIn() => AsAlice(screen =>
        {
            screen.Do("tap PersonalData");
            screen.Do("tap " + MyPersonalDataResources.ChangePassword);
            screen.Do("type OldPasswordEntry Alice#2024");
            // After the new password is entered, the personal data page is still on top.
            screen.Do("type PasswordEntry Alice#2025new");
            Assert.IsType<MyPersonalDataPage>(screen.TopPage);
            screen.Do("back");
            screen.Do("tap close");
            screen.Do("tap menu");
            // Logging out needs the menu entry and then the confirm button, and ends on the
            // welcome page.
            screen.Do("tap " + MenuResources.Logout);
            screen.Do($"tap [{MenuResources.LogoutButton}]");
            Assert.IsType<WelcomePage>(screen.TopPage);
            // Signing in again with the new password must land on Home.
            AppHarness.SignIn(screen, "alice@fentevel.test", "Alice#2025new");
            Assert.IsType<HomePage>(screen.TopPage);
        });

        [Fact]
        public void EcoDrivingOptInIsSaved() => AsAlice(screen =>
        {
            screen.Do("tap MobilityPreferences");
            // Ticks the unchecked box. After saving, reopening the page must render it checked.
            screen.Do("tap UncheckSquare");
            screen.Do("tap " + MyMobilityPreferencesResources.SaveChanges);
            Assert.IsType<MyAccountPage>(screen.TopPage);
            Assert.Contains("[CheckSquare]", screen.Do("tap MobilityPreferences"));
        });
    }
}
