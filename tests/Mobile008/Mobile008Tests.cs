/*
 * Tests the app's managers and states against fake services. Fake<T> builds any interface on the
 * fly from a handler, and Loopback answers HTTP requests in a fixed order while recording them in
 * Seen. Each test wires real managers to fakes and to in-memory device services. It then checks
 * which API calls were made, from which skip, and what state is left behind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.ErrorHandler;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.WebApi.Client;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.Account;
using FenteVel.BusinessObject.Account.Resources;
using FenteVel.BusinessObject.Validation.Account;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Managers.Files;
using FenteVel.Mobile.Managers.VirtualKey;
using FenteVel.Mobile.Services.Api;
using FenteVel.Mobile.Services.Device.Ble;
using FenteVel.Mobile.States;
using FenteVel.Mobile.Utilities;
using FenteVel.Tests.Clients;
using FenteVel.WebApi.Client.V1;
using Microsoft.Extensions.Configuration;
using Xunit;

namespace FenteVel.Tests.Mobile008
{
    public class Mobile008Tests
    {
        // Any interface: calls go to the handler; a null answer becomes the return type's default.
        public class Fake<T> : DispatchProxy where T : class
        {
            /// <summary>
            /// Receives every called method with its arguments; when it is null, every call gets
            /// the default answer.
            /// </summary>
            private Func<MethodInfo, object[], object> _on;

            /// <summary>
            /// DispatchProxy.Create builds the proxy, and the cast through object reaches the Fake
            /// instance so that its handler can be set.
            /// </summary>
            public static T Of(Func<MethodInfo, object[], object> on = null)
            {
                T fake = Create<T, Fake<T>>();
                ((Fake<T>)(object)fake)._on = on;
                return fake;
            }

            /// <summary>
            /// A non-null handler result is returned as is, and void methods get whatever the
            /// handler returned. Otherwise Task gets a completed task, Task&lt;X&gt; a completed
            /// task holding default(X), and any other type its default. For example, an unhandled
            /// Task&lt;int&gt; method returns Task.FromResult(0).
            /// </summary>
            protected override object Invoke(MethodInfo method, object[] args)
            {
                Type type = method.ReturnType;
                object result = _on?.Invoke(method, args);
                if (result != null || type == typeof(void)) return result;
                if (type == typeof(Task)) return Task.CompletedTask;
                // The result type is known only at run time, so Task.FromResult is closed over it
                // through reflection.
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>))
                    return typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(type.GenericTypeArguments[0]).Invoke(null, new[] { Default(type.GenericTypeArguments[0]) });
                return Default(type);
            }

            private static object Default(Type type) => type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        [Fact]
        public async Task Sign_in_keeps_the_token_later_calls_send_and_an_empty_user_name_is_refused()
        {
            // Validating an empty Login gives the model state the server answers for a missing
            // user name. Loopback replies in order: that 400, then a successful sign-in with token
            // "tok", then an empty person.
            var emptyLogin = new LoginValidation();
            emptyLogin.Validate(new Login());
            using var server = new Loopback((400, JsonSerializer.Serialize(emptyLogin.ModelState)),
                                            (200, "{\"Succeeded\":true,\"Token\":\"tok\",\"TokenExpiration\":\"2999-01-01T00:00:00\"}"),
                                            (200, "{}"));
            var store = new Dictionary<string, string>();
            // Secure storage is backed by a dictionary. SetAsync returns the Task<string> of the
            // assignment, which serves as its Task; every other member answers with the default.
            var secureStorage = Fake<ISecureStorageDeviceService>.Of((m, a) => m.Name switch
            {
                "GetAsync" => Task.FromResult(store.GetValueOrDefault((string)a[0])),
                "SetAsync" => Task.FromResult(store[(string)a[0]] = (string)a[1]),
                _ => null
            });
            // The same tokenState is shared by the manager and both API services, and both clients
            // start with a null token. Any Bearer header therefore comes from the sign-in.
            var tokenState = new AuthenticationTokenState(secureStorage);
            var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string> { ["FenteVel:WebApiUrl"] = server.Uri }).Build();
            var manager = new AuthenticationManager(Fake<IFilesManager>.Of(), configuration, Fake<IAppInfoDeviceService>.Of(), new CacheDatesDeviceService(), Fake<IDeviceInfoService>.Of(),
                                                    new MemoryStorageDeviceService(), Fake<IPreferencesDeviceService>.Of(), secureStorage, Fake<ISignalRApiService>.Of(), tokenState,
                                                    new AuthenticationApiService(new AuthenticationClient(server.Uri, (string)null, default(DateTime)), tokenState));

            // The 400 surfaces as a WebApiException whose Errors map UserName to the required
            // message, and no token is kept.
            var refused = await Assert.ThrowsAsync<WebApiException>(() => manager.AuthenticateAsync("", "pw"));
            Assert.Equal(LoginResource.Username_Required_Error, refused.Errors["UserName"]);
            Assert.True(await manager.IsAuthenticationTokenEmptyAsync());

            Assert.True((await manager.AuthenticateAsync("a@b.c", "pw")).Succeeded);
            Assert.True(await manager.IsAuthenticationTokenValidAsync());
            await new PersonApiService(new PersonClient(server.Uri, (string)null, default(DateTime)), tokenState).GetCurrentPersonAsync();

            // Seen[0] is the refused request. Seen[1] is the successful sign-in, sent without
            // Authorization, and Seen[2] is the person read carrying "Bearer tok".
            Assert.Equal(("/V1/Authentication/Authenticate", null), (server.Seen[1].Url, server.Seen[1].Authorization));
            Assert.Contains("\"UserName\":\"a@b.c\"", server.Seen[1].Body);
            Assert.Equal(("/V1/Person/GetCurrentPerson", "Bearer tok"), (server.Seen[2].Url, server.Seen[2].Authorization));
        }

        [Fact]
        public async Task A_cached_read_makes_no_call_and_next_bookings_page_on()
        {
            int customerCalls = 0;
            // Every call made on the fake site service returns a customer whose Id counts the
            // calls. The second unforced update makes no call, and the forced one reads Id 2.
            var customers = new CustomerManager(Fake<ISiteApiService>.Of((m, a) => Task.FromResult(new Pantheon.BusinessObject.Customer { Id = (short)++customerCalls })), new MemoryStorageDeviceService());
            await customers.UpdateIfNeededAsync();
            await customers.UpdateIfNeededAsync();
            Assert.Equal(1, customerCalls);
            await customers.UpdateIfNeededAsync(true);
            Assert.Equal(2, customers.State.Value.Id);

            // Three bookings on the server, served two at a time from the given skip.
            var skips = new List<int>();
            // Skip 0 returns b0 and b1 out of 3, and skip 2 returns Range(2, Min(2, 1)), which is
            // b2 alone.
            var bookingApi = Fake<IBookingApiService>.Of((m, a) =>
            {
                if (m.Name != nameof(IBookingApiService.ListCurrentNextBookingAsync)) return null;
                int skip = (int)a[0];
                skips.Add(skip);
                return Task.FromResult(new PartialList<Booking>(3, Enumerable.Range(skip, Math.Min(2, 3 - skip)).Select(i => new Booking { Code = $"b{i}" }).ToList()));
            });
            var nextBookings = new NextBookingsState(bookingApi, new MemoryStorageDeviceService(), new CacheDatesDeviceService());

            Assert.Equal(2, (await nextBookings.RetrieveItems()).Count);
            // The second RetrieveItems is served from the state without a new call, which is why
            // skips ends as [0, 2].
            Assert.Equal(2, (await nextBookings.RetrieveItems()).Count);
            Assert.Equal(new[] { "b2" }, (await nextBookings.RetrieveNextItems()).Items.Cast<Booking>().Select(b => b.Code));
            Assert.Equal(new[] { 0, 2 }, skips);
            // The state holds the first page with the next page appended to it.
            Assert.Equal(new[] { "b0", "b1", "b2" }, (await nextBookings.GetValueAsync()).Value.Select(b => b.Code));
        }

        [Fact]
        public async Task Assisted_bookings_next_page_follows_the_cached_first_page()
        {
            // Twelve bookings on the server, served ten at a time from the given skip.
            var skips = new List<int>();
            var bookingApi = Fake<IBookingApiService>.Of((m, a) =>
            {
                if (m.Name != nameof(IBookingApiService.ListNextBookingForCurrentBookingAssistantAsync)) return null;
                int skip = (int)a[0];
                skips.Add(skip);
                // The page size comes from the second argument. With ten a page, skip 0 gives b0
                // to b9 and skip 10 gives Min(10, 2) items, b10 and b11.
                return Task.FromResult(new PartialList<Booking>(12, Enumerable.Range(skip, Math.Min((int)a[1], 12 - skip)).Select(i => new Booking { Code = $"b{i}" }).ToList()));
            });

            var afterFirst = new AssistantOldBookingsManager(new MemoryStorageDeviceService(), bookingApi, Fake<ISignalRApiService>.Of());
            Assert.Equal(10, (await afterFirst.RetrieveItems()).Items.Count);
            Assert.Equal(new[] { "b10", "b11" }, (await afterFirst.RetrieveNextItems()).Items.Cast<Booking>().Select(b => b.Code));

            // Nothing cached: the first next page is page zero, and it is kept for the one after.
            var fromEmpty = new AssistantOldBookingsManager(new MemoryStorageDeviceService(), bookingApi, Fake<ISignalRApiService>.Of());
            Assert.Equal(10, (await fromEmpty.RetrieveNextItems()).Items.Count);
            Assert.Equal(2, (await fromEmpty.RetrieveNextItems()).Items.Count);
            // Each manager asks for skip 0 and then skip 10, whether it started from RetrieveItems
            // or from RetrieveNextItems.
            Assert.Equal(new[] { 0, 10, 0, 10 }, skips);
        }

        [Fact]
        public async Task A_refused_update_puts_the_edited_booking_back_and_the_first_default_contract_is_saved()
        {
            // Only the booking update fails, with a 400; every other call gets the default answer.
            var bookingApi = Fake<IBookingApiService>.Of((m, a) => m.Name == nameof(IBookingApiService.UpdateCurrentBookingAsync)
                ? Task.FromException<Booking>(new WebApiException(System.Net.HttpStatusCode.BadRequest)) : null);
            var bookings = new BookingsManager(Fake<ISignalRApiService>.Of(), bookingApi, Fake<IPersonManager>.Of(), new MemoryStorageDeviceService(),
                                               Fake<IDateTimeProvider>.Of(), null, null, null);
            var booking = new Booking { EstimatedKilometers = 40 };
            var editor = new EditorManager<Booking>(booking);
            editor.EditProperty(90, nameof(Booking.EstimatedKilometers));
            await Assert.ThrowsAsync<WebApiException>(() => bookings.UpdateBookingAsync(editor));
            // The editor set 90, yet after the refused update the booking itself reads 40 again.
            Assert.Equal(40, booking.EstimatedKilometers);

            // A person with no default contract yet picks one with a default parking.
            var memory = new MemoryStorageDeviceService();
            // The stored person has no default contract. The fake update echoes back the person it
            // is sent, so the state afterwards is what the manager submitted.
            memory.SetPerson(new State<Person>(new Person { FirstName = "Erin" }));
            var personApi = Fake<IPersonApiService>.Of((m, a) => m.Name == nameof(IPersonApiService.CreateOrUpdateCurrentPersonAsync) ? Task.FromResult((Person)a[0]) : null);
            var persons = new PersonManager(personApi, Fake<IVehicleApiService>.Of(), Fake<IPersonBadgeApiService>.Of(), Fake<IContractApiService>.Of(), memory);
            var contractId = Guid.NewGuid();
            await persons.SubmitDefaultParkingAndContractAsync(new Parking(), new Contract { Id = contractId });
            // The submitted contract has become the person's default contract.
            Assert.Equal(contractId, persons.State.Value.DefaultContract.Id);
        }

        [Fact]
        public async Task A_server_error_leaves_the_virtual_key_manager_free_for_the_next_update()
        {
            // Both ODE reads fail with a server error.
            var odeApi = Fake<IOdeApiService>.Of((m, a) => m.Name switch
            {
                nameof(IOdeApiService.GetOdeMessagesForBooking) => Task.FromException<TalraLor.BusinessObject.HousingVirtualKeyMessage>(new WebApiException(System.Net.HttpStatusCode.InternalServerError)),
                nameof(IOdeApiService.GetOdeMessagesForVehicle) => Task.FromException<List<TalraLor.BusinessObject.HousingVirtualKeyMessage>>(new WebApiException(System.Net.HttpStatusCode.InternalServerError)),
                _ => null
            });
            var manager = new VirtualKeyManager(odeApi, Fake<IBleDeviceService>.Of(), Fake<IErrorHandler>.Of());

            // Two rounds are run so that the second round is checked after a failure: each call
            // there again ends in the API's WebApiException.
            for (int attempt = 0; attempt < 2; attempt++)
            {
                await Assert.ThrowsAsync<WebApiException>(() => manager.UpdateVehicleForBooking("B000010", "KIM-BOX"));
                await Assert.ThrowsAsync<WebApiException>(() => manager.UpdateVehicle("KIM-BOX", Guid.NewGuid(), null));
            }
        }

        [Fact]
        public async Task Bookings_with_no_first_answer_read_empty_and_keep_the_next_page()
        {
            // The first read gets no list; the next page then brings two bookings.
            var answers = new Queue<PartialList<Booking>>(new[] { null, new PartialList<Booking>(2, new List<Booking> { new Booking { Code = "b0" }, new Booking { Code = "b1" } }) });
            var bookingApi = Fake<IBookingApiService>.Of((m, a) => m.Name == nameof(IBookingApiService.ListCurrentNextBookingAsync) ? Task.FromResult(answers.Dequeue()) : null);
            var nextBookings = new NextBookingsState(bookingApi, new MemoryStorageDeviceService(), new CacheDatesDeviceService());

            // A missing first answer reads as an empty list, not as an error.
            Assert.Empty((await nextBookings.RetrieveItems()).Items);
            Assert.Equal(2, (await nextBookings.RetrieveNextItems()).Count);
            // The next page fetched after the empty read is kept as the state's value.
            Assert.Equal(new[] { "b0", "b1" }, (await nextBookings.GetValueAsync()).Value.Select(b => b.Code));
        }
    }
}
