using System.Collections.Generic;
using DaldeZo.Library.Mobile.DependencyInjection;
using FenteVel.Example;
using FenteVel.Mobile.Features.Authentication.Resources;
using FenteVel.Mobile.Features.Menu.Resources;
using FenteVel.Mobile.Features.Welcome.Resources;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.UI.Common.Html;
using FenteVel.Mobile.UI.Feature.Bookings;
using FenteVel.Mobile.UI.Feature.Home;
using FenteVel.Mobile.UI.Feature.Welcome;
using FenteVel.Tests.Start;
using Microsoft.Extensions.Configuration;
using Xamarin.Essentials;
using Xunit;

namespace FenteVel.Tests.Jobs
{
    /// <summary>Signing in through SSO (Carol), the forgotten password, the side menu and the news (Alice).</summary>
    [Collection("Injector")]
    public class SignInTests
    {
        [Fact]
        public void SsoSignInFromWelcomeReachesMain() => AppHarness.RunWithServer(screen =>
        {
            // Carol signed in with her company's SSO before; the app is opened again.
            SecureStorage.SetAsync("SsoDefinitionId", "00000002-0000-4000-8000-000000000001").Wait();
            screen = MainActivity.Start(Injector.GetInstance<IConfiguration>());
            Assert.IsType<WelcomePage>(screen.TopPage);
            var screenText = screen.Do("tap " + WelcomeResources.Welcome_sso_login_button);
            Assert.IsType<HomePage>(screen.TopPage);
            Assert.Contains("Carol Petit", screenText);
        });

        [Fact]
        public void SamlDeepLinkSignsInAndReachesHome() => AppHarness.RunWithServer(new Dictionary<string, string>
        {
            // The identity provider's link that opens the app; the stand-in's assertion is the person's e-mail.
            ["DeepLink"] = "fentevel://login?ssoDefinitionId=00000002-0000-4000-8000-000000000001&samlAssertion=carol@fentevel.test"
        }, screen =>
        {
            Assert.True(screen.Until(() => screen.TopPage is HomePage));
            Assert.Contains("Carol Petit", screen.Render());
        });

        [Fact]
        public void ForgottenPasswordIsSent() => AppHarness.RunWithServer(screen =>
        {
            screen.Do("tap " + WelcomeResources.Welcome_login_button);
            screen.Do("type UserNameRenvatorEntry alice@fentevel.test");
            screen.Do("tap " + AuthenticationResources.Authentication_forgottenPassword_label);
            // The confirmation shows only once the server has answered the request.
            Assert.Contains(AuthenticationResources.ConfirmationTitle, screen.Do("type UserNameRenvatorEntry alice@fentevel.test"));
        });

        [Fact]
        public void NextIsEnabledAfterTheEmailIsEditedInThePasswordStep() => AppHarness.RunWithServer(screen =>
        {
            screen.Do("tap " + WelcomeResources.Welcome_login_button);
            screen.Do("type UserNameRenvatorEntry alice@fentevel.test");
            // A mistyped address is refused, which leaves the page at the e-mail step with a valid address.
            screen.Do("type UserNameRenvatorEntry alicex@fentevel.test");
            Assert.DoesNotContain("[ArrowForward] (disabled)", screen.Do("tap " + AuthenticationResources.ConfirmationButton));
        });

        [Fact]
        public void MenuListsEntriesAndNavigatesAndOpensNews() => AppHarness.RunWithServer(screen =>
        {
            AppHarness.SignIn(screen, "alice@fentevel.test", "Alice#2024");
            var menu = screen.Do("tap menu");
            Assert.All(new[] { MenuResources.NewBooking, MenuResources.MyAccount, MenuResources.Messages, MenuResources.Logout }, e => Assert.Contains(e, menu));
            Assert.Contains("Acme HQ and Acme Lab", screen.Do("tap " + MenuResources.News));
            Assert.IsType<HtmlPopup>(screen.TopPage);
            screen.Do("tap " + AppResources.News_ConfirmText);
            screen.Do("tap " + MenuResources.MyBookings);
            Assert.IsType<BookingsPage>(screen.TopPage);
        });
    }
}
