/*
 * Runs one call of each generated web API client against a Loopback server that replies with fixed
 * JSON, then checks the request the client sent and the value it parsed back. Cases maps a part
 * name to the call to make, the answer to serve, the expected verb and raw URL, the Authorization
 * header, a body fragment and the text read back. The theory looks up each case by that same name.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Apollon.BusinessObject;
using Xunit;
using Athena = Apollon.WebApi.Client.V1.AthenaClient;
using Brand = Wheeler.WebApi.Client.V1.Admin.BrandClient;
using Customer = Pantheon.WebApi.Client.V3.CustomerClient;
using Dialer = TalraLor.WebService.WebApi.Client.V1.DialerClient;
using Invoice = ENvoice.WebApi.Client.V5.Admin.InvoiceClient;
using Location = LORMEVEX.WebApi.Client.V1.LocationClient;
using Payment = Hermes.WebApi.Client.V5.PaymentManagementClient;
using Statistics = Apollon.WebApi.Client.V1.StatisticsClient;

namespace FenteVel.Tests.Clients
{
    /// <summary>
    /// One call of one client of each server-side client part: its verb, route, credentials and
    /// body, and what it reads from the answer.
    /// </summary>
    public class ServerClientTests
    {
        /// <summary>
        /// Expected Authorization value for every case but the payment one, which expects a bearer
        /// header built from the token given to its client.
        /// </summary>
        private const string Basic = "Basic bDpw";

        /// <summary>
        /// Each Call gets the server's base address and turns the parsed answer into text.
        /// Invariant formatting keeps the decimal point as "." so "12.5 20" and "4 0.75" match on
        /// any culture. The use-rate case serves a dictionary keyed "7", and its Item1 and Item3
        /// are expected back as allBooking 4 and successfulBookingRate 0.75. Body "null" is what
        /// the POST cases without payload are expected to send.
        /// </summary>
        private static readonly Dictionary<string, (Func<string, Task<string>> Call, string Answer, string Request, string Authorization, string Body, string Read)> Cases = new()
        {
            ["003"] = (async u => { var kpi = (await new Athena(u, "l", "p").KPIbyClient(new BaseFilters { StartDate = new DateTime(2024, 1, 2) }))[0]; return $"{kpi.ClientName} {kpi.NumberVehicles}"; },
                "[{\"ClientName\":\"C1\",\"NumberVehicles\":4}]", "POST /V1/Athena/KPIbyClient", Basic, "\"StartDate\":\"2024-01-02T00:00:00\"", "C1 4"),
            ["003 use rate"] = (async u => { var rate = (await new Statistics(u, "l", "p").GetUseRateInformationsByVehicle(new List<Guid>(), new DateTime(2024, 1, 2), new DateTime(2024, 1, 3)))[7]; return FormattableString.Invariant($"{rate.allBooking} {rate.successfulBookingRate}"); },
                "{\"7\":{\"Item1\":4,\"Item2\":3,\"Item3\":0.75,\"Item4\":0,\"Item5\":0,\"Item6\":0}}", "POST /V1/e-Colibri/GetUseRateInformationsByVehicle/2024-01-02T00:00:00/2024-01-03T00:00:00", Basic, "[]", "4 0.75"),
            ["015"] = (async u => { var dialer = await new Dialer(u, "l", "p").CreateOrUpdate("M1", "0612"); return $"{dialer.Id} {dialer.Number}"; },
                "{\"Id\":3,\"Name\":\"M1\",\"Number\":\"0612\"}", "POST /V1/Dialer/CreateOrUpdate/M1/0612", Basic, "null", "3 0612"),
            ["017"] = (async u => (await new Invoice(u, "l", "p").Get(3, true)).FullNumber,
                "{\"Id\":3,\"FullNumber\":\"F-3\"}", "GET /V5/e-Nvoice/Invoice/Get/3/True", Basic, "", "F-3"),
            ["019"] = (async u => { var distance = await new Location(u, "l", "p").GetDistanceAndTimeBetweenLocations(1, 2); return FormattableString.Invariant($"{distance.Distance} {distance.Time}"); },
                "{\"Distance\":12.5,\"Time\":20}", "GET /V1/Location/GetDistanceAndTimeBetweenLocations/1/2/0/Kilometer/False", Basic, "", "12.5 20"),
            ["032"] = (async u => { var refund = await new Payment(u, "l", "p", "tok", DateTime.Now.AddHours(1)).Refund(7, 10.5m, 3); return $"{refund.Success} {refund.Status} {refund.TransactionId}"; },
                "{\"Item1\":true,\"Item2\":2,\"Item3\":\"T9\"}", "POST /V5/PaymentManagement/Refund/7/10.5/3", "Bearer tok", "null", "True 2 T9"),
            ["046"] = (async u => (await new Customer(u, "l", "p").Get(5)).Name,
                "{\"Id\":5,\"Name\":\"Acme\"}", "GET /V3/Customer/Get/5", Basic, "", "Acme"),
            ["051"] = (async u => (await new Brand(u, "l", "p").Get(4)).Name,
                "{\"Id\":4,\"Name\":\"Peugeot\"}", "GET /V1/Wheeler/Brand/Get/4", Basic, "", "Peugeot"),
        };

        [Theory]
        [InlineData("003")]
        [InlineData("003 use rate")]
        [InlineData("015")]
        [InlineData("017")]
        [InlineData("019")]
        [InlineData("032")]
        [InlineData("046")]
        [InlineData("051")]
        public async Task Call_reaches_its_route_and_reads_the_answer(string part)
        {
            var c = Cases[part];
            // One answer means the server serves a single call, so Seen[0] is the request under
            // test.
            using var server = new Loopback((200, c.Answer));

            string read = await c.Call(server.Uri);

            var seen = server.Seen[0];
            Assert.Equal((c.Request, c.Authorization), (seen.Method + " " + seen.Url, seen.Authorization));
            // Contains rather than Equal lets a case name only a fragment of the body; the empty
            // fragment of the GET cases matches any body.
            Assert.Contains(c.Body, seen.Body);
            Assert.Equal(c.Read, read);
        }
    }
}
