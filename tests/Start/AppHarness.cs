using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using DaldeZo.Library.Mobile.NewViewModel;
using FenteVel.Example;
using FenteVel.Mobile.Features.Welcome.Resources;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.UI.Common.Html;
using Microsoft.Extensions.Configuration;
using Rg.Plugins.Popup.Services;
using SkiaSharp;
using Xamarin.Essentials;
using Xamarin.Forms.Headless;
using Xunit;

namespace FenteVel.Tests.Start
{
    /// <summary>Runs the app as the example host joins it, against the server stand-in on a loopback port.</summary>
    internal static class AppHarness
    {
        /// <summary>Starts the app on a main thread of its own, so that an app that stops answering fails the test.</summary>
        public static void RunApp(string webApiUrl, Action<HeadlessScreen> use, IDictionary<string, string> settings = null)
        {
            DeviceSettings.AppDataDirectory = Directory.CreateTempSubdirectory().FullName;
            var configuration = new ConfigurationBuilder()
                .AddInMemoryCollection(new Dictionary<string, string> { ["FenteVel:WebApiUrl"] = webApiUrl, ["FenteVel:FrontUrl"] = webApiUrl })
                .AddInMemoryCollection(settings ?? new Dictionary<string, string>())
                .Build();
            Exception failure = null;
            var main = new Thread(() =>
            {
                try
                {
                    // The popup stack is the device's: a popup an earlier app left open is gone.
                    while (PopupNavigation.Instance.PopupStack.Count > 0)
                    {
                        PopupNavigation.Instance.PopAsync(false);
                    }
                    // The activity counter is the process's (AppCommonActivityViewModel.Current): a command an
                    // earlier app left running would keep this one busy, and buttons bound to IsNotBusy disabled.
                    // It starts as in a new process: its fields take a new instance's values.
                    var fresh = Activator.CreateInstance(typeof(AppCommonActivityViewModel), true);
                    foreach (var field in typeof(AppCommonActivityViewModel).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        field.SetValue(AppCommonActivityViewModel.Current, field.GetValue(fresh));
                    }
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

        /// <summary>Starts a fresh server stand-in, runs the app against it and stops the server.</summary>
        public static void RunWithServer(Action<HeadlessScreen> use, params string[] serverArgs) => RunWithServer(null, use, serverArgs);

        /// <summary>The same, the app started with more settings (e.g. DeepLink), as on the example host's command line.</summary>
        public static void RunWithServer(IDictionary<string, string> appSettings, Action<HeadlessScreen> use, params string[] serverArgs)
        {
            var server = FenteVelServer.ServerHost.Create(serverArgs.Append("--Server:Port=0").ToArray());
            server.StartAsync().GetAwaiter().GetResult();
            try
            {
                RunApp(server.Urls.First(), use, appSettings);
            }
            finally
            {
                server.StopAsync().GetAwaiter().GetResult();
            }
        }

        /// <summary>Signs a seeded user in from the Welcome page.</summary>
        public static void SignIn(HeadlessScreen screen, string email, string password)
        {
            screen.Execute("tap " + WelcomeResources.Welcome_login_button, TextWriter.Null);
            screen.Execute("type UserNameRenvatorEntry " + email, TextWriter.Null);
            screen.Execute("type Password " + password, TextWriter.Null);
            // Unread news shows once after signing in.
            if (screen.TopPage is HtmlPopup)
            {
                screen.Execute("tap " + AppResources.News_ConfirmText, TextWriter.Null);
            }
        }

        /// <summary>Runs <paramref name="use"/> while the camera and the gallery give back a phone's JPEG photo.</summary>
        public static void WithGalleryPhoto(Action use)
        {
            var photo = Path.Combine(Directory.CreateTempSubdirectory().FullName, "licence.jpg");
            using (var bitmap = new SKBitmap(64, 48))
            using (var jpeg = bitmap.Encode(SKEncodedImageFormat.Jpeg, 80))
            {
                File.WriteAllBytes(photo, jpeg.ToArray());
            }
            var gallery = DeviceSettings.MediaFile;
            DeviceSettings.MediaFile = photo;
            try
            {
                use();
            }
            finally
            {
                DeviceSettings.MediaFile = gallery;
            }
        }

        /// <summary>Waits (10 s at most) for an answer that may outlast the screen's quiet time, e.g. a slow API call.</summary>
        public static bool Until(this HeadlessScreen screen, Func<bool> done)
        {
            for (var i = 0; i < 40 && !done(); i++)
            {
                Thread.Sleep(250);
                screen.Render();
            }
            return done();
        }

        /// <summary>Runs a screen command and returns the screen it leaves.</summary>
        public static string Do(this HeadlessScreen screen, string command)
        {
            var output = new StringWriter();
            screen.Execute(command, output);
            return output.ToString();
        }
    }
}
