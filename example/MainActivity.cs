using FenteVel.Mobile.UI;
using Microsoft.Extensions.Configuration;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Headless;

namespace FenteVel.Example
{
    /// <summary>
    /// What the Android app's MainActivity does when it is created: sets up the platform, runs the
    /// bootstrapper, creates the app and starts it; the screen then shows it.
    /// </summary>
    public static class MainActivity
    {
        public static HeadlessScreen Start(IConfiguration configuration)
        {
            Xamarin.Essentials.Platform.Init(() => HeadlessMainThread.Current);
            HeadlessPlatform.Init(FileSystem.AppDataDirectory);

            new Bootstrapper(configuration).Run();

            var app = new App();
            Application.Current = app;
            app.SendStart();

            return new HeadlessScreen(() => PopupNavigation.Instance.PopupStack, () => PopupNavigation.Instance.PopAsync());
        }
    }
}
