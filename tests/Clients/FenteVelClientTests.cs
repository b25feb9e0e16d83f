/*
 * Runs the Web API clients against a local Loopback server built with the answers, as status and
 * body, that it should give in turn, one per request. Each test makes the calls in the same order
 * as those answers. It then checks the returned business objects or the WebApiException raised on
 * an error status. It also compares the requests Loopback lists in Seen (method, path,
 * authorization and body) with the paths built from the route constants or written out literally.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using DaldeZo.Library.WebApi.Client;
using FenteVel.WebApi.Client.V1;
using FenteVel.WebApi.Route.V1;
using Xunit;

namespace FenteVel.Tests.Clients
{
    public class FenteVelClientTests
    {
        private static readonly Guid Id = Guid.NewGuid();

        [Fact]
        public async Task Calls_reach_the_route_constants_with_verb_token_and_body_and_read_business_objects()
        {
            // The three answers go, in order, to GetBooking, to SetRead (an empty body) and to
            // ListCurrentNotification (a Key/Value page).
            using var server = new Loopback((200, $"{{\"Id\":\"{Id}\",\"Code\":\"B-7\"}}"), (200, ""),
                (200, $"{{\"Key\":41,\"Value\":[{{\"Id\":\"{Id}\",\"Subject\":\"Hello\",\"Read\":true}}]}}"));
            var expiry = DateTime.Now.AddHours(1);
            // Both clients get the same base address, token and expiry, so every request is
            // expected to carry "Bearer tok".
            var notifications = new NotificationClient(server.Uri, "tok", expiry);

            var booking = await new BookingClient(server.Uri, "tok", expiry).GetBooking(Id);
            await notifications.SetRead(new List<Guid> { Id });
            // The arguments show up in the path as /True/20/10, because the bool is written as
            // True.
            var page = await notifications.ListCurrentNotification(true, 20, 10);

            Assert.Equal((Id, "B-7"), (booking.Id, booking.Code));
            Assert.Equal((41, Id, "Hello", true), (page.Key, page.Value[0].Id, page.Value[0].Subject, page.Value[0].Read));
            // Seen is compared in full and in order, so an extra, missing or reordered request
            // fails the test.
            Assert.Equal(new[]
            {
                new Loopback.Request("GET", $"/{BookingRoute.RoutePrefix}/{BookingRoute.GetBooking}/{Id}", "Bearer tok", ""),
                new Loopback.Request("POST", $"/{NotificationRoute.RoutePrefix}/{NotificationRoute.SetRead}", "Bearer tok", $"[\"{Id}\"]"),
                new Loopback.Request("GET", $"/{NotificationRoute.RoutePrefix}/{NotificationRoute.ListCurrentNotification}/True/20/10", "Bearer tok", ""),
            }, server.Seen);
        }

        [Fact]
        public async Task Error_answer_raises_WebApiException_with_its_errors()
        {
            using var server = new Loopback((400, "{\"Id\":\"Unknown notification\"}"));

            // The 400 answer's JSON object becomes the exception's Errors, keyed by property name.
            var exception = await Assert.ThrowsAsync<WebApiException>(() => new NotificationClient(server.Uri, "tok", DateTime.Now.AddHours(1)).Delete(Id));

            Assert.Equal(HttpStatusCode.BadRequest, exception.StatusCode);
            Assert.Equal("Unknown notification", exception.Errors["Id"]);
            Assert.Equal($"DELETE /{NotificationRoute.RoutePrefix}/{NotificationRoute.Delete}/{Id}", server.Seen[0].Method + " " + server.Seen[0].Url);
        }

        [Fact]
        public async Task Vehicle_geolocations_without_filter_are_read_and_a_refused_import_reaches_the_caller()
        {
            using var server = new Loopback((200, "[]"), (400, "{\"File\":\"Bad file\"}"));
            var vehicles = new VehicleClient(server.Uri, "tok", DateTime.Now.AddHours(1));

            Assert.Empty(await vehicles.ListGeolocationByBookingInProgressOrConfirmed());
            // Task.Run lets ThrowsAsync observe the exception whether Import throws at once or
            // returns a faulted task.
            var exception = await Assert.ThrowsAsync<WebApiException>(() => Task.Run(() => vehicles.Import(new byte[] { 1 })));

            Assert.Equal("Bad file", exception.Errors["File"]);
            Assert.Equal($"GET /{VehicleRoute.RoutePrefix}/{VehicleRoute.ListGeolocationByBookingInProgressOrConfirmed}", server.Seen[0].Method + " " + server.Seen[0].Url);
        }

        [Fact]
        public async Task A_refused_rate_delete_reaches_the_awaiting_caller()
        {
            using var server = new Loopback((400, "{\"Id\":\"Rate in use\"}"));

            // The V5 client takes a login and password instead of a token and expiry.
            var exception = await Assert.ThrowsAsync<WebApiException>(() => Task.Run(() => new ENvoice.WebApi.Client.V5.FenteVelClient(server.Uri, "l", "p").DeleteRate(5)));

            Assert.Equal("Rate in use", exception.Errors["Id"]);
            // The expected path is written out literally instead of being built from route
            // constants.
            Assert.Equal("DELETE /V5/e-Colibri/DeleteRate/5", server.Seen[0].Method + " " + server.Seen[0].Url);
        }

        [Fact]
        public async Task A_failed_template_delete_reaches_the_awaiting_caller()
        {
            using var server = new Loopback((500, "{\"Id\":\"Template not deleted\"}"));

            var exception = await Assert.ThrowsAsync<WebApiException>(() => Task.Run(() => new ENvoice.WebApi.Client.V5.FenteVelClient(server.Uri, "l", "p").DeleteTemplate(8)));

            // A 500 answer is expected to raise the same exception type as a 400, with its own
            // status.
            Assert.Equal(HttpStatusCode.InternalServerError, exception.StatusCode);
            Assert.Equal("DELETE /V5/e-Colibri/DeleteTemplate/8", server.Seen[0].Method + " " + server.Seen[0].Url);
        }
    }
}
