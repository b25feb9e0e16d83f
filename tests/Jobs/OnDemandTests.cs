using FenteVel.Mobile.Features.Home.Resources;
using FenteVel.Mobile.Features.OnDemand.Resources;
using FenteVel.Mobile.UI.Feature.NewBooking.ConfirmBookingSuccess;
using FenteVel.Tests.Start;
using Xamarin.Essentials;
using Xunit;

namespace FenteVel.Tests.Jobs
{
    // By Acme Lab, Hugo leaves now in the on-demand vehicle the carousel offers; the booking is listed.
    [Collection("Injector")]
    public class OnDemandTests
    {
        [Fact]
        public void OnDemandVehicleIsBookedAndListed()
        {
            // The phone stands by Acme Lab; the setting is the device's, so it is put back afterwards.
            var location = DeviceSettings.Location;
            DeviceSettings.Location = "48.83,2.378";
            try
            {
                AppHarness.RunWithServer(screen =>
                {
                    AppHarness.SignIn(screen, "hugo@fentevel.test", "Hugo#2024");
                    screen.Do("tap " + OnDemandResources.LeaveNowQuestion);
                    screen.Do("tap Fiat 500e - QR-345-ST");
                    screen.Do($"tap [{OnDemandResources.LeaveNow}]");
                    screen.Do("tap UncheckSquare");
                    screen.Do("type Picker Training");
                    screen.Do("tap ArrowForward");
                    screen.Do("tap ArrowForward");
                    Assert.True(screen.Until(() => screen.TopPage is ConfirmBookingSuccessPage));
                    screen.Do("tap ArrowForward");
                    Assert.Contains("QR-345-ST", screen.Do("tap " + HomeResources.Rides));
                });
            }
            finally
            {
                DeviceSettings.Location = location;
            }
        }
    }
}
