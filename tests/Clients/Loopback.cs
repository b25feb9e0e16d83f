/*
 * Runs an HTTP server on a free loopback port that answers incoming requests in arrival order, one
 * per given (status, body) pair. A background task records each request's method, raw URL,
 * Authorization header and body in Seen. Tests point a client at Uri and dispose the server to
 * stop listening.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace FenteVel.Tests.Clients
{
    /// <summary>
    /// A web api stand-in on 127.0.0.1: answers each request with the next (status, JSON body) and
    /// records what it received.
    /// </summary>
    internal sealed class Loopback : IDisposable
    {
        public record Request(string Method, string Url, string Authorization, string Body);

        private readonly HttpListener _listener = new HttpListener();

        public Loopback(params (int Status, string Body)[] answers)
        {
            // Port 0 lets the system pick a free port; the probe is stopped at once so the
            // HttpListener can register that port as its prefix.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Uri = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
            probe.Stop();
            _listener.Prefixes.Add(Uri);
            _listener.Start();
            // Serves exactly answers.Length requests, then the task ends.
            Task.Run(async () =>
            {
                foreach (var (status, body) in answers)
                {
                    var context = await _listener.GetContextAsync();
                    var request = context.Request;
                    lock (Seen)
                    {
                        Seen.Add(new Request(request.HttpMethod, request.RawUrl, request.Headers["Authorization"], new StreamReader(request.InputStream).ReadToEnd()));
                    }
                    context.Response.StatusCode = status;
                    await context.Response.OutputStream.WriteAsync(Encoding.UTF8.GetBytes(body));
                    context.Response.Close();
                }
            });
        }

        public string Uri { get; }

        public List<Request> Seen { get; } = new List<Request>();

        public void Dispose() => _listener.Close();
    }
}
