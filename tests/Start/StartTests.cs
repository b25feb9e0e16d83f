using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Threading;
using FenteVel.Example;
using FenteVel.Mobile.Features.Welcome.Resources;
using FenteVel.Mobile.UI.Feature.Authentication;
using FenteVel.Mobile.UI.Feature.Welcome;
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
        [Fact]
        public void AppOpensOnWelcomeAndItsLogInButtonShowsLogin()
        {
            DeviceSettings.AppDataDirectory = Directory.CreateTempSubdirectory().FullName;
            var configuration = new ConfigurationBuilder()
                .AddInMemoryCollection(new Dictionary<string, string> { ["FenteVel:WebApiUrl"] = "http://127.0.0.1:9" })
                .Build();
            Exception failure = null;
            // The app's main thread is its own, so that an app that stops answering fails the test.
            var main = new Thread(() =>
            {
                try
                {
                    var screen = MainActivity.Start(configuration);

                    Assert.Contains($"[{WelcomeResources.Welcome_login_button}]", screen.Render());
                    Assert.IsType<WelcomePage>(screen.TopPage);

                    screen.Execute("tap " + WelcomeResources.Welcome_login_button, TextWriter.Null);
                    Assert.IsType<LoginPage>(screen.TopPage);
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
    }
}
