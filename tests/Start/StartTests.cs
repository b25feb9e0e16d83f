/*
 * Drives the whole app from start-up through a harness that accepts text commands such as "tap"
 * and "type". After each step the tests inspect the rendered screen and the type of the top page.
 * The first test needs no server and points the app at an unused loopback URL. The second runs
 * with the harness's server so that sign-in can succeed.
 */
using System.IO;
using FenteVel.Mobile.Features.Authentication.Resources;
using FenteVel.Mobile.Features.Welcome.Resources;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.UI.Feature.Authentication;
using FenteVel.Mobile.UI.Feature.Home;
using FenteVel.Mobile.UI.Feature.Welcome;
using Xunit;

namespace FenteVel.Tests.Start
{
    // Injector, Application.Current and the platform are static.
    [Collection("Injector")]
    public class StartTests
    {
        [Fact]
        public void AppOpensOnWelcomeAndItsLogInButtonShowsLogin()
        {
            // Only the welcome and login screens are visited, so the loopback URL is never asked
            // for data the test depends on.
            AppHarness.RunApp("http://127.0.0.1:9", screen =>
            {
                // The rendered screen shows a button as its caption in square brackets.
                Assert.Contains($"[{WelcomeResources.Welcome_login_button}]", screen.Render());
                Assert.IsType<WelcomePage>(screen.TopPage);

                screen.Execute("tap " + WelcomeResources.Welcome_login_button, TextWriter.Null);
                Assert.IsType<LoginPage>(screen.TopPage);
            });
        }

        [Fact]
        public void SeededUserSignsInAndReachesHome()
        {
            AppHarness.RunWithServer(screen =>
                {
                    screen.Execute("tap " + WelcomeResources.Welcome_login_button, TextWriter.Null);
                    screen.Execute("type UserNameRenvatorEntry alice@fentevel.test", TextWriter.Null);
                    // A wrong password must bring up the incorrect-authentication dialog;
                    // confirming it returns to the login page.
                    screen.Execute("type Password wrong", TextWriter.Null);
                    Assert.Contains(AuthenticationResources.IncorrectAuthentication_Title, screen.Render());
                    screen.Execute("tap " + AuthenticationResources.ConfirmationButton, TextWriter.Null);
                    Assert.IsType<LoginPage>(screen.TopPage);

                    // After the password is retyped correctly, confirming must reach the home
                    // page, which shows the signed-in user's name.
                    screen.Execute("type Password Alice#2024", TextWriter.Null);
                    screen.Execute("tap " + AppResources.News_ConfirmText, TextWriter.Null);
                    Assert.IsType<HomePage>(screen.TopPage);
                    Assert.Contains("Alice", screen.Render());
                });
        }
    }
}
