/*
 * Tests the Web API client against a loopback HttpListener that replays canned answers and records
 * each request it receives. Serve must be called first; it returns the base URI to build the
 * client on, the request record and the listener. The tests check segment joining and escaping,
 * bearer and basic authorization, the forwarded-for header, and the JSON body. They also check
 * that an error status becomes a WebApiException carrying the status and the parsed errors.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DaldeZo.Library.WebApi.Client;
using Xunit;
using Client = DaldeZo.Library.WebApi.Client.WebApiClient;

namespace FenteVel.Tests.WebApiClient
{
    public class WebApiClientTests
    {
        /// <summary>
        /// Being a record, Seen compares by value, so an entire request can be checked with a
        /// single equality assertion.
        /// </summary>
        private record Seen(string Method, string Url, string Authorization, string ForwardedFor, string ContentType, string Body);

        // Answers each request on 127.0.0.1 with the next (status, body) pair and records it.
        private static (string Uri, List<Seen> Seen, HttpListener Listener) Serve(params (int, string)[] answers)
        {
            // Binding to port 0 lets the system pick a free port; the probe is stopped so the
            // HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            var seen = new List<Seen>();
            // The background loop answers exactly as many requests as answers were given, in
            // order, and then ends.
            Task.Run(async () =>
            {
                foreach (var (status, body) in answers)
                {
                    var context = await listener.GetContextAsync();
                    var request = context.Request;
                    // The body is read in full before recording; a request with no body records an
                    // empty string.
                    string text = new StreamReader(request.InputStream).ReadToEnd();
                    // The loop writes to the list on another thread, so each addition is made
                    // under a lock.
                    lock (seen)
                    {
                        seen.Add(new Seen(request.HttpMethod, request.RawUrl, request.Headers["Authorization"], request.Headers["X-Forwarded-For"], request.ContentType, text));
                    }
                    context.Response.StatusCode = status;
                    byte[] bytes = Encoding.UTF8.GetBytes(body);
                    await context.Response.OutputStream.WriteAsync(bytes);
                    context.Response.Close();
                }
            });
            // The trailing slash lets the client's paths be appended directly after the port.
            return ($"http://127.0.0.1:{port}/", seen, listener);
        }

        [Fact]
        public async Task Get_and_post_reach_action_and_escaped_segments_with_bearer_and_json_body()
        {
            var (uri, seen, listener) = Serve((200, "{\"Name\":\"n\"}"), (200, "true"));
            // Disposing the listener at the end stops the server.
            using (listener)
            {
                // The token's expiry is set an hour ahead, and the last argument is sent as the
                // X-Forwarded-For header.
                var client = new Client(uri + "V1/Booking", "tok", DateTime.Now.AddHours(1), "10.0.0.1");

                // The segments "b c", null and "7" become "/V1/Booking/Get/b%20c/7": the space is
                // escaped and the null segment left out.
                var got = (await client.Get("Get", (CancellationToken?)null, "b c", null, "7")).Deserialize<Dictionary<string, string>>();
                // The anonymous object is sent as the JSON body {"Id":3}, and "9" is appended as a
                // path segment after the action.
                bool posted = (await client.Post("Create", new { Id = 3 }, (CancellationToken?)null, "9")).Deserialize<bool>();

                Assert.Equal("n", got["Name"]);
                Assert.True(posted);
                Assert.Equal(new Seen("GET", "/V1/Booking/Get/b%20c/7", "Bearer tok", "10.0.0.1", null, ""), seen[0]);
                Assert.Equal(("POST", "/V1/Booking/Create/9", "Bearer tok"), (seen[1].Method, seen[1].Url, seen[1].Authorization));
                Assert.StartsWith("application/json", seen[1].ContentType);
                Assert.Equal("{\"Id\":3}", seen[1].Body);
            }
        }

        [Fact]
        public async Task Error_answer_throws_WebApiException_with_status_and_errors()
        {
            var (uri, seen, listener) = Serve((400, "{\"Email\":\"bad\"}"));
            using (listener)
            {
                // With a user name and password, the client sends Basic authorization of the
                // Base64 of "user:pass".
                var client = new Client(uri + "V1/Person", "user", "pass", null);

                // The 400 answer must raise WebApiException, whose Errors are read from the JSON
                // body, so "Email" maps to "bad".
                var exception = await Assert.ThrowsAsync<WebApiException>(() => client.Put("Update", null, "1"));

                Assert.Equal(HttpStatusCode.BadRequest, exception.StatusCode);
                Assert.Equal("bad", exception.Errors["Email"]);
                Assert.Equal("Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("user:pass")), seen[0].Authorization);
            }
        }
    }
}
