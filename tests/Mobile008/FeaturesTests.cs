/*
 * Tests mobile-side logic of the 008 assembly: resource classes, booking and person rules, secure
 * storage, and the vehicle access and virtual key managers. Services are built with Fake<T>.Of,
 * whose delegate receives the called method and its arguments, and the tests rely on its return
 * value being used as the call's result. The two manager tests first run Boot so that the services
 * the managers read through Injector are registered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading.Tasks;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.ErrorHandler;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.WebApi.Client;
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Features.Bookings;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Managers.VirtualKey;
using FenteVel.Mobile.Services;
using FenteVel.Mobile.Services.Api;
using FenteVel.Mobile.Services.Device;
using FenteVel.Mobile.Services.Device.Ble;
using FenteVel.Mobile.Utilities;
using LORMEVEX.BusinessObject;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static FenteVel.Tests.Mobile008.Mobile008Tests;

namespace FenteVel.Tests.Mobile008
{
    // The vehicle access managers and the Bluetooth protocol read their services from the Injector, which is static.
    [Collection("Injector")]
    public class FeaturesTests
    {
        /// <summary>
        /// Passes null to BootstrapperBase and lists itself as its only feature bootstrapper, so
        /// Run registers the analytics and device info services from RegisterFeature.
        /// </summary>
        private class Boot : BootstrapperBase, IFeatureBootstrapper
        {
            public Boot() : base(null) => Features = new IFeatureBootstrapper[] { this };
            public void RegisterFeature(IServiceCollection services) => services.AddSingleton(Fake<IAnalyticsService>.Of()).AddSingleton(Fake<IDeviceInfoService>.Of());
        }

        // Every strongly typed resource class of 008 finds each of its keys in the embedded .resx.
        [Fact]
        public void ResourceClasses_ResolveEveryKey()
        {
            // Keeps types with a static ResourceManager property of type ResourceManager, public
            // or not, because resource classes may be generated as internal.
            var resourceClasses = typeof(BookingExtensions).Assembly.GetTypes()
                .Select(type => (type, manager: type.GetProperty("ResourceManager", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)))
                .Where(pair => pair.manager?.PropertyType == typeof(ResourceManager))
                .ToList();
            // Guards the scan itself: if AppResources were not found, the loop below could pass on
            // an empty list.
            Assert.Contains(resourceClasses, pair => pair.type.FullName == "FenteVel.Mobile.i18n.AppResources");

            var missing = new List<string>();
            foreach (var (type, _) in resourceClasses)
            {
                // Each static string property is treated as a key. The ResourceManager and Culture
                // properties are excluded by the string type filter, and a null or empty value
                // means the .resx lacks that key.
                foreach (var key in type.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
                             .Where(property => property.PropertyType == typeof(string)))
                {
                    if (string.IsNullOrEmpty((string)key.GetValue(null)))
                    {
                        // All gaps are collected as Type.Key so that one run reports every missing
                        // key, not just the first.
                        missing.Add($"{type.FullName}.{key.Name}");
                    }
                }
            }

            Assert.Empty(missing);
        }

        [Fact]
        public void GetItineraryType_FollowsSharingModeAndDestination()
        {
            var oneWay = new Booking { CarSharingMode = VehicleCarSharingModeEnum.OneWay };
            var roundTrip = new Booking { CarSharingMode = VehicleCarSharingModeEnum.RoundTrip };
            var withDestination = new Booking
            {
                CarSharingMode = VehicleCarSharingModeEnum.RoundTrip,
                JourneySteps = new List<JourneyStep> { new JourneyStep { Step = 1, Location = new Location() } }
            };

            // The sharing mode alone separates one-way from round trip. A round trip becomes
            // RoundTripWithDestination once it has a journey step.
            Assert.Equal(ItineraryType.OneWay, oneWay.GetItineraryType());
            Assert.Equal(ItineraryType.RoundTrip, roundTrip.GetItineraryType());
            Assert.Equal(ItineraryType.RoundTripWithDestination, withDestination.GetItineraryType());
        }

        [Theory]
        [InlineData(OrganizationOnDemandType.Disabled, false, false)]
        [InlineData(OrganizationOnDemandType.Enabled, true, false)]
        [InlineData(OrganizationOnDemandType.Exclusive, true, true)]
        public void OnDemandRules_FollowTheDefaultContractOrganization(OrganizationOnDemandType type, bool hasFeature, bool fullOnDemand)
        {
            // The on-demand rules are read through DefaultContract.Organization. Enabled gives the
            // feature without full on-demand, and only Exclusive gives both.
            var person = new Person { DefaultContract = new Contract { Organization = new Organization { OnDemandType = type } } };

            Assert.Equal(hasFeature, person.HasOnDemandFeature());
            Assert.Equal(fullOnDemand, person.IsFullOnDemand());
            // A person with no default contract must not throw and has no on-demand feature.
            Assert.False(new Person().HasOnDemandFeature());
        }

        [Fact]
        public async Task SecureStorage_NullValueRemovesTheKey()
        {
            var storage = new MemorySecureStorage();

            await storage.SetUserMailAsync("someone@example.org");
            Assert.Equal("someone@example.org", await storage.GetUserMailAsync());
            await storage.SetSsoDefinitionIdAsync(Guid.Empty);
            // Guid.Empty is stored and read back as Guid.Empty, not treated as absent.
            Assert.Equal(Guid.Empty, await storage.GetSsoDefinitionIdAsync());

            // Setting null is expected to remove each key rather than store null, which leaves
            // Values empty and makes the SSO id read back as null.
            await storage.SetUserMailAsync(null);
            await storage.SetSsoDefinitionIdAsync(null);

            Assert.Empty(storage.Values);
            Assert.Null(await storage.GetSsoDefinitionIdAsync());
        }

        // A start the web service refuses while Bluetooth is out of reach fails, so the vehicle is not opened after it.
        [Fact]
        public async Task StartBooking_RefusedByTheWebServiceFails()
        {
            // Registers the services the managers read through Injector before any manager is
            // built.
            new Boot().Run();
            var refusal = new TaskCompletionSource();
            // Only StartCurrentBookingAsync returns a task, kept pending so the test decides when
            // and how it fails; every other call gets null.
            var bookingApi = Fake<IBookingApiService>.Of((m, a) => m.Name == nameof(IBookingApiService.StartCurrentBookingAsync) ? refusal.Task : null);
            var bookings = new BookingsManager(Fake<ISignalRApiService>.Of(), bookingApi, Fake<IPersonManager>.Of(), new MemoryStorageDeviceService(),
                                               Fake<IDateTimeProvider>.Of(), null, null, null);
            var tallatra = new SharedTallatraCarSharingManager(Fake<IKaasSdkService>.Of(), Fake<IQuanoNoApiService>.Of(), Fake<IAnalyticsService>.Of());
            var manager = new BookingVehicleAccessManager(Fake<ISignalRApiService>.Of(), tallatra, Fake<IBleDeviceService>.Of(), Fake<IDialogViewService>.Of(),
                                                          Fake<IErrorHandler>.Of(), Fake<IVehicleApiService>.Of(), bookings, bookingApi, Fake<IPreferencesDeviceService>.Of(),
                                                          Fake<ICustomerManager>.Of(), Fake<IGeolocationDeviceService>.Of(),
                                                          new Booking { Status = BookingStatus.Confirmed, Vehicle = new FenteVel.BusinessObject.Vehicle() });

            var start = manager.StartBookingIfNeededAsync();
            // The start is begun first and the BadRequest refusal arrives afterwards, so the
            // manager is already awaiting the web service. The start must then report false.
            refusal.SetException(new WebApiException(System.Net.HttpStatusCode.BadRequest));

            Assert.False(await start);
        }

        // Without a key, the booking's messages are forwarded and the vehicle is then connected again with the booking code;
        // a reconnection that finds no vehicle ends the update as FailedToReconnect.
        [Fact]
        public async Task VirtualKeyUpdate_ReconnectsWithTheBookingCode()
        {
            new Boot().Run();
            var handlers = new Dictionary<string, Action<string>>();
            var scans = new List<string>();
            var sent = new TaskCompletionSource();
            // An event's add accessor is named add_ plus the event name, so m.Name[4..] keys each
            // subscribed handler by event. This lets the test raise PeripheralReady,
            // EmobMessageSent and ScanTimeoutElapsed by hand.
            var ble = Fake<IBleDeviceService>.Of((m, a) =>
            {
                if (m.Name.StartsWith("add_") && a[0] is Action<string> handler) handlers[m.Name[4..]] = handler;
                // The fifth argument of each scan is recorded; the test expects "FFFFFF" first and
                // then the booking code.
                if (m.Name == nameof(IBleDeviceService.StartScanAndConnectAsync)) scans.Add((string)a[4]);
                if (m.Name == nameof(IBleDeviceService.SendRequest)) sent.TrySetResult();
                // CanConnectByBle answers true and every other call gets null.
                return m.Name == nameof(IBleDeviceService.CanConnectByBle) ? Task.FromResult(true) : null;
            });
            // The booking's messages come back as one message with an encryption key.
            var odeApi = Fake<IOdeApiService>.Of((m, a) => m.Name == nameof(IOdeApiService.GetOdeMessagesForBooking)
                ? Task.FromResult(new TalraLor.BusinessObject.HousingVirtualKeyMessage { VirtualKeyEncryptionKey = "key", Messages = new List<TalraLor.BusinessObject.HousingMessage> { new() { Id = 1 } } })
                : null);
            var manager = new VirtualKeyManager(odeApi, ble, Fake<IErrorHandler>.Of());

            var update = manager.UpdateVehicleForBooking("B000010", "KIM-BOX");
            handlers["PeripheralReady"]("KIM-BOX");
            // After the peripheral is reported ready, the test waits up to ten seconds for the
            // first SendRequest before reporting the message as sent.
            await sent.Task.WaitAsync(TimeSpan.FromSeconds(10));
            handlers["EmobMessageSent"]("KIM-BOX");

            Assert.Equal(new[] { "FFFFFF", "B000010" }, scans);
            handlers["ScanTimeoutElapsed"]("KIM-BOX");
            // A scan timeout during the second scan is expected to end the update with
            // FailedToReconnect.
            Assert.Equal(UpdateVehicleResult.FailedToReconnect, await update);
        }

        /// <summary>
        /// Keeps values in a dictionary; GetAsync gives null for a missing key, which the
        /// null-removal test relies on.
        /// </summary>
        private class MemorySecureStorage : ISecureStorageDeviceService
        {
            public Dictionary<string, string> Values { get; } = new();

            public void Clear() => Values.Clear();

            public void ClearExceptAuthenticationKeys() => Values.Clear();

            public Task<string> GetAsync(string key) => Task.FromResult(Values.TryGetValue(key, out var value) ? value : null);

            public bool Remove(string key) => Values.Remove(key);

            public Task SetAsync(string key, string value)
            {
                Values[key] = value;
                return Task.CompletedTask;
            }
        }
    }
}
