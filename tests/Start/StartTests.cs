using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using FenteVel.Example;
using FenteVel.Mobile.Features.Authentication.Resources;
using FenteVel.Mobile.Features.Welcome.Resources;
using FenteVel.Mobile.UI.Feature.Authentication;
using FenteVel.Mobile.UI.Feature.Home;
using FenteVel.Mobile.UI.Feature.Welcome;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Xamarin.Essentials;
using Xamarin.Forms.Headless;
using Xunit;

namespace FenteVel.Tests.Start
{
    // Injector, Application.Current and the platform are static.
    [Collection("Injector")]
    public class StartTests
    {
        /// <summary>Starts the app as the example host does, on a main thread of its own, so that an app that stops answering fails the test.</summary>
        private static void RunApp(string webApiUrl, Action<HeadlessScreen> use)
        {
            DeviceSettings.AppDataDirectory = Directory.CreateTempSubdirectory().FullName;
            var configuration = new ConfigurationBuilder()
                .AddInMemoryCollection(new Dictionary<string, string> { ["FenteVel:WebApiUrl"] = webApiUrl, ["FenteVel:FrontUrl"] = webApiUrl })
                .Build();
            Exception failure = null;
            var main = new Thread(() =>
            {
                try
                {
                    use(MainActivity.Start(configuration));
                }
                catch (Exception e)
                {
                    failure = e;
                }
                finally
                {
                    HeadlessMainThread.Uninstall();
                }
            }) { IsBackground = true };
            main.Start();
            Assert.True(main.Join(TimeSpan.FromMinutes(2)), "the app did not answer");
            if (failure != null)
            {
                ExceptionDispatchInfo.Throw(failure);
            }
        }

        [Fact]
        public void AppOpensOnWelcomeAndItsLogInButtonShowsLogin()
        {
            RunApp("http://127.0.0.1:9", screen =>
            {
                Assert.Contains($"[{WelcomeResources.Welcome_login_button}]", screen.Render());
                Assert.IsType<WelcomePage>(screen.TopPage);

                screen.Execute("tap " + WelcomeResources.Welcome_login_button, TextWriter.Null);
                Assert.IsType<LoginPage>(screen.TopPage);
            });
        }

        [Fact]
        public void SeededUserSignsInAndReachesHome()
        {
            var server = FenteVelServer.ServerHost.Create(new[] { "--Server:Port=0" });
            server.StartAsync().GetAwaiter().GetResult();
            try
            {
                RunApp(server.Urls.First(), screen =>
                {
                    screen.Execute("tap " + WelcomeResources.Welcome_login_button, TextWriter.Null);
                    screen.Execute("type UserNameRenvatorEntry alice@fentevel.test", TextWriter.Null);
                    screen.Execute("type Password wrong", TextWriter.Null);
                    Assert.Contains(AuthenticationResources.IncorrectAuthentication_Title, screen.Render());
                    screen.Execute("tap " + AuthenticationResources.ConfirmationButton, TextWriter.Null);
                    Assert.IsType<LoginPage>(screen.TopPage);

                    screen.Execute("type Password Alice#2024", TextWriter.Null);
                    Assert.IsType<HomePage>(screen.TopPage);
                    Assert.Contains("Alice", screen.Render());
                });
            }
            finally
            {
                server.StopAsync().GetAwaiter().GetResult();
            }
        }
    }
}
