using System;
using System.Linq;
using FenteVel.Entities;
using FenteVel.Mobile.Features.Carpooling.CarpoolSearch;
using FenteVel.Mobile.Features.Carpooling.Resources;
using FenteVel.Mobile.Features.Home.Resources;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.UI.Feature.Carpooling.CarpoolConfirmation;
using FenteVel.Mobile.UI.Feature.Carpooling.PassengersManagement;
using FenteVel.Tests.Start;
using FenteVelServer;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms.Headless;
using Xunit;

namespace FenteVel.Tests.Jobs
{
    // J24: Alice finds Dave's carpool of the day after tomorrow (Acme HQ to Acme Lab, 08:00) and asks for a seat; J26: Dave accepts her.
    [Collection("Injector")]
    public class CarpoolingTests
    {
        /// <summary>Alice's request as the server holds it, once the apps have run against one server.</summary>
        private static PassengerStatus? Run(params Action<HeadlessScreen>[] apps)
        {
            var server = ServerHost.Create(new[] { "--Server:Port=0" });
            server.StartAsync().GetAwaiter().GetResult();
            try
            {
                foreach (var app in apps)
                {
                    AppHarness.RunApp(server.Urls.First(), app);
                }
                return server.Services.GetRequiredService<Store>().Bookings.Single(b => b.Code == "B000004").Passengers.SingleOrDefault()?.Status;
            }
            finally
            {
                server.StopAsync().GetAwaiter().GetResult();
            }
        }

        private static void RequestDavesRide(HeadlessScreen screen)
        {
            AppHarness.SignIn(screen, "alice@fentevel.test", "Alice#2024");
            screen.Do("tap " + HomeResources.Carpool);
            // The destination box has no text of its own to tap while empty.
            ((CarpoolSearchPageViewModel)screen.TopPage.BindingContext).SelectDestinationLocationCommand.Execute(null);
            screen.Do("show");
            screen.Do("type Input Lab");
            screen.Do("tap Acme Lab");
            screen.Do("tap " + CarpoolResources.From);
            var calendar = (CarpoolSearchCalendarTimePickerPageViewModel)screen.TopPage.BindingContext;
            var ride = DateTime.Today.AddDays(2);
            var day = calendar.CalendarViewModel.Months.SelectMany(m => m.Days).First(d => d.DayDate == ride);
            day.TapCommand.Execute(day);
            calendar.TimePickerViewModel.ChangeTime(ride.AddHours(8));
            screen.Do("tap " + AppResources.Calendar_Validate);
            screen.Do("tap ArrowForward");
            screen.Do("tap Dave Leroy");
            screen.Do("tap " + CarpoolResources.SendCarpoolingRequest);
            Assert.IsType<CarpoolRequestSuccessPage>(screen.TopPage);
        }

        [Fact]
        public void J24_AliceRequestsASeatInDavesCarpool() => Assert.Equal(PassengerStatus.PendingValidation, Run(RequestDavesRide));

        [Fact]
        public void J26_DaveAcceptsAlicesRequest() => Assert.Equal(PassengerStatus.Accepted, Run(RequestDavesRide, screen =>
        {
            AppHarness.SignIn(screen, "dave@fentevel.test", "Dave#2024");
            screen.Do("tap " + HomeResources.Rides);
            screen.Do("tap EF-456-GH");
            screen.Do("tap " + CarpoolResources.YourPassengersOutbound);
            screen.Do("tap Alice Durand");
            screen.Do("tap " + CarpoolResources.AcceptPassenger);
            Assert.IsType<PassengersManagementPage>(screen.TopPage);
        }));
    }
}
