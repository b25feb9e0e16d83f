/*
 * Tests mobile view models and the error handler by calling their private methods through
 * reflection, with services built by Fake<T>.Of. The tests cover splitting and unescaping a mailto
 * link, restoring the new-booking form from what its manager holds, repeated logout prompts on 401
 * answers, and the inventory page's reaction when the doors lock. The inventory test runs the
 * example bootstrapper so that Injector can build the access manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Navigation;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Entities;
using FenteVel.Mobile.Common.Html;
using FenteVel.Mobile.Common.Logout;
using FenteVel.Mobile.ErrorHandler;
using FenteVel.Mobile.Features.Inventory;
using FenteVel.Mobile.Features.NewBooking.NewBookingForm;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Model;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.WebApi.Client;
using Microsoft.Extensions.Configuration;
using TalraLor.Entities;
using Xunit;
using static FenteVel.Tests.Mobile008.Mobile008Tests;

namespace FenteVel.Tests.Mobile008
{
    // Injector is static: the inventory page builds its opening view model through it.
    [Collection("Injector")]
    public class ViewModelsTests
    {
        // Runs a view model's own method, not its command, which would show the app-wide busy popup.
        private static Task Run(object viewModel, string method, object argument) =>
            (Task)viewModel.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(viewModel, new[] { argument });

        // A mail link's query is split before it is unescaped: an escaped '&' stays in the subject, a trailing '&' is no error.
        [Fact]
        public async Task MailLink_KeepsEscapedSeparatorsAndToleratesATrailingAmpersand()
        {
            var sent = new List<object[]>();
            // The e-mail service records each call's arguments; the test reads the first two as
            // subject and body.
            var viewModel = new HtmlViewModel(Fake<IBrowserDeviceService>.Of(),
                Fake<IEmailDeviceService>.Of((m, a) => { sent.Add(a); return null; }), Fake<IPhoneDialerDeviceService>.Of());

            // The link has %26 inside the subject, %3D inside the body and a trailing '&'.
            // Splitting on '&' before unescaping gives "Tom & Jerry" and "x=y", and the empty last
            // piece must be ignored.
            await Run(viewModel, "OpenLinkAsync", "mailto:a@b.c?subject=Tom%20%26%20Jerry&body=x%3Dy&");

            // Single also requires that exactly one e-mail is composed.
            Assert.Equal(new object[] { "Tom & Jerry", "x=y" }, sent.Single().Take(2));
        }

        // The form opened again keeps the contract, rate and trunk capacity the manager holds, not the first of each;
        // a held rate of another contract gives way to the contract's first; a parking without contracts opens the form.
        [Theory]
        [InlineData("b2", "b2")]
        [InlineData("a1", "b1")]
        [InlineData(null, null)]
        public async Task NewBookingForm_RestoresTheManagersChoices(string heldRate, string expectedRate)
        {
            Guid packageA = Guid.NewGuid(), packageB = Guid.NewGuid();
            var contractA = new ContractBase { Id = Guid.NewGuid(), ContractPackageId = packageA, Professional = true };
            var contractB = new ContractBase { Id = Guid.NewGuid(), ContractPackageId = packageB, Professional = true };
            // Contract A's package holds rate a1 and contract B's package holds b1 and b2; each
            // rate is tied to a contract only through its package id.
            var rates = new[] { ("a1", packageA), ("b1", packageB), ("b2", packageB) }
                .ToDictionary(r => r.Item1, r => new RateType { Id = Guid.NewGuid(), Name = r.Item1, ContractPackage = new ContractPackage { Id = r.Item2 } });
            // With heldRate null, the parameter lists no contracts and holds no trunk capacity,
            // which is the parking-without-contracts case.
            var parameter = new BookingCreateParameter
            {
                ListContract = heldRate is null ? new List<ContractBase>() : new List<ContractBase> { contractA, contractB },
                ListRateType = rates.Values.ToList(),
                ListRateCategory = new List<RateCategory>(),
                ListTrunkCapacity = new List<KeyValuePair<string, int>> { new("All", 0), new("300", 300) },
                TrunkCapacity = heldRate is null ? null : VehicleTrunkCapacity.L300
            };
            // Stands for the manager's state: its getters read this dictionary and its setters
            // write it, so the last assertion sees what the view model stored back.
            var held = new Dictionary<string, object> { ["Contract"] = heldRate is null ? null : contractB, ["RateType"] = heldRate is null ? null : rates[heldRate] };
            // m.Name[4..] strips "get_" and m.Name[3..] strips "Set", so get_Contract and
            // SetContract share the key Contract.
            var manager = Fake<INewBookingManager>.Of((m, a) => m.Name switch
            {
                "get_Location" => new FenteVelLocation(new LORMEVEX.BusinessObject.LocationBase()),
                "get_BookingCreateParameter" => parameter,
                "get_Contract" or "get_RateType" => held[m.Name[4..]],
                "SetContract" or "SetRateType" => held[m.Name[3..]] = a[0],
                "CheckDateAsync" => Task.FromResult(parameter),
                _ => null
            });
            var viewModel = new NewBookingFormPageViewModel(Fake<IContractApiService>.Of(), null, null, manager, Fake<INewCarpoolBookingManager>.Of(),
                Fake<IPersonManager>.Of(), Fake<INavigationViewService>.Of(), Fake<IDialogViewService>.Of());

            await Run(viewModel, "InitializeAsync", null);

            Assert.Same(heldRate is null ? null : contractB, viewModel.SelectedContract);
            // In the a1 row the held rate belongs to package A while contract B is held, so the
            // form is expected to fall back to b1, contract B's first rate.
            Assert.Equal(expectedRate, viewModel.SelectedRateType?.Name);
            // The 300 entry is expected when L300 is held; otherwise the "All" entry with value 0
            // is expected.
            Assert.Equal(heldRate is null ? 0 : 300, viewModel.SelectedTrunkCapacity.Value);
            // A reference check that the chosen rate was written back to the manager.
            Assert.Same(viewModel.SelectedRateType, held["RateType"]);
        }

        // A logout prompt the user dismisses does not silence the next 401.
        [Fact]
        public async Task ErrorHandler_PromptsAgainAfterADismissedLogoutPopup()
        {
            // Each popup is closed without its button: it returns false.
            int popups = 0;
            // Every dialog call is counted and answers false.
            var dialogs = Fake<IDialogViewService>.Of((m, a) => { popups++; return Task.FromResult(false); });
            // The handler and the logout view model share the one dialog service, so popups counts
            // the prompts from both.
            var handler = new ErrorHandler(dialogs, new LogoutViewModel(null, Fake<INavigationViewService>.Of(), dialogs));
            var unauthorized = new WebApiException(new HttpResponseMessage(HttpStatusCode.Unauthorized));

            await handler.HandleErrorAsync(unauthorized);
            await handler.HandleErrorAsync(unauthorized);

            // Exactly two dialog calls are expected: one for each 401, with no extra call and none
            // suppressed.
            Assert.Equal(2, popups);
        }

        // The doors lock while the check-out page shows: "open the vehicle first" is announced with its new value.
        [Fact]
        public async Task Inventory_AnnouncesOpenVehicleFirstWhenTheDoorsLock()
        {
            // Only the web API URL is configured, which is enough for Injector to build the access
            // manager below.
            new FenteVel.Example.Bootstrapper(new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string> { ["FenteVel:WebApiUrl"] = "http://127.0.0.1:9" }).Build()).Run();
            // Answers the door-lock queries in order: unlocked first, then locked; a third query
            // would throw from Dequeue.
            var doorLocked = new Queue<bool?>(new bool?[] { false, true });
            var vehicleApi = Fake<IVehicleApiService>.Of((m, a) => m.Name == nameof(IVehicleApiService.GetVehicleIsDoorLocked) ? Task.FromResult(doorLocked.Dequeue()) : null);
            // GetInstance is given the vehicle API and a lockable car booking as extra arguments
            // for the manager.
            var access = Injector.GetInstance<BookingVehicleAccessManager>(vehicleApi, new Booking { Vehicle = new Vehicle { HousingType = HousingTypeEntityEnum.Car_Lockable } });
            var inventory = Fake<IInventoryManager>.Of((m, a) => m.Name switch
            {
                nameof(IInventoryManager.IsCheckInOrCheckOutInventory) => true,
                "get_NewInventoryType" => InventoryType.CheckOut,
                "get_BookingVehicleAccessManager" => access,
                _ => null
            });
            var viewModel = new InventoryPageViewModel(Fake<INavigationViewService>.Of(), Fake<IDialogViewService>.Of(), inventory);
            // Subscribes the view model to the access manager's events without opening the page.
            viewModel.GetType().GetMethod("RegisterToEvents", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(viewModel, null);
            // The first retrieval, which reads unlocked, runs before the listener is attached, so
            // only the change to locked is recorded.
            await access.RetrieveVehicleIsDoorLockedAsync();
            var announced = new List<bool>();
            viewModel.PropertyChanged += (_, e) => { if (e.PropertyName == nameof(viewModel.ShouldOpenVehicleFirst)) announced.Add(viewModel.ShouldOpenVehicleFirst); };

            await access.RetrieveVehicleIsDoorLockedAsync();

            // One announcement is expected, carrying the new value true.
            Assert.Equal(new[] { true }, announced);
        }
    }
}
