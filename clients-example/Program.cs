/*
 * Runs each example in turn against the configured services and sets the exit code. Main fills the
 * static url, login and password first, because every example builds its clients from them. Each
 * example then awaits one sending call and one reading call and prints both through Sent and Read.
 * A WebApiException marks that example as failed, and the loop moves on to the next one.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DaldeZo.Library.WebApi.Client;
using Microsoft.Extensions.Configuration;

namespace FenteVel.ClientsExample
{
    /// <summary>
    /// Runs one short example of each server-side client part, as its callers do: the services' base
    /// URL and credentials are appsettings.json beside the program, then the command line (e.g.
    /// Services:Url=http://127.0.0.1:5090). For each part, one call sends data and one reads it back
    /// through the part's own clients; what was sent and what was read is printed.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Set only in Main, before any example runs, and read by every example when it builds a
        /// client.
        /// </summary>
        private static string url;
        private static string login;
        private static string password;

        public static async Task<int> Main(string[] args)
        {
            // The JSON file is read from AppContext.BaseDirectory rather than the working
            // directory and is not optional, so Build throws when the file is missing.
            // Command-line arguments are added last and override keys of the same name.
            IConfiguration configuration = new ConfigurationBuilder()
                .AddJsonFile(Path.Combine(AppContext.BaseDirectory, "appsettings.json"))
                .AddCommandLine(args)
                .Build();
            // A key absent from both sources gives null here.
            url = configuration["Services:Url"];
            login = configuration["Services:Login"];
            password = configuration["Services:Password"];
            // The invariant culture makes printed decimals and dates use a dot and fixed formats,
            // for example 12.50 rather than 12,50 under a French culture.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Console.WriteLine($"Services at {url}, signed in as {login}");

            var parts = new (string Name, Func<Task> Run)[]
            {
                ("003 Apollon (V1/Apollon/Parking)", ApollonParking),
                ("015 TalraLor (V1/Dialer)", TalraLorDialer),
                ("017 ENvoice (V5/e-Colibri, V5/e-Nvoice/Invoice)", ENvoiceInvoice),
                ("019 LORMEVEX (V1/Location)", LormevexDistance),
                ("032 Hermes (V5/PaymentManagement)", HermesPayment),
                ("046 Pantheon (V1/Pantheon/Customer, V3/Customer)", PantheonCustomer),
                ("051 Wheeler (V1/Wheeler/Brand)", WheelerBrand)
            };
            // Only WebApiException is caught, so any other exception ends Main and skips the
            // remaining examples.
            int failed = 0;
            foreach (var part in parts)
            {
                Console.WriteLine(part.Name);
                try
                {
                    await part.Run();
                }
                catch (WebApiException exception)
                {
                    failed++;
                    Console.WriteLine("  failed: " + exception.Message);
                }
            }
            // The exit code is 0 only when no example failed; two failures still give 1, not 2.
            return failed == 0 ? 0 : 1;
        }

        private static void Sent(string text) => Console.WriteLine("  sent: " + text);

        private static void Read(string text) => Console.WriteLine("  read: " + text);

        /// <summary>
        /// A parking for LORMEVEX location 1, then the parking read back.
        /// </summary>
        private static async Task ApollonParking()
        {
            var client = new Apollon.WebApi.Client.V1.Admin.ParkingClient(url, login, password);
            var parking = new Apollon.BusinessObject.Parking { LORMEVEXLocationId = 1, StartDate = DateTime.Today, State = new Apollon.BusinessObject.State { Id = 2 } };
            // The printed result says created when UpdatedDate is null and updated otherwise.
            var saved = await client.CreateOrUpdate(parking);
            Sent($"CreateOrUpdate parking of location {parking.LORMEVEXLocationId}, start {parking.StartDate:yyyy-MM-dd}, state {parking.State.Id}: stored, {(saved.UpdatedDate == null ? "created" : "updated")}");
            // Read back by LORMEVEXLocationId, the same value used when saving.
            var read = await client.Get(parking.LORMEVEXLocationId);
            Read($"Get({parking.LORMEVEXLocationId}): location {read.LORMEVEXLocationId}, start {read.StartDate:yyyy-MM-dd}, state {read.State?.Id} {read.State?.Name}");
        }

        /// <summary>
        /// A dialer registered, a housing given to it, then the housing it has messages to send to.
        /// </summary>
        private static async Task TalraLorDialer()
        {
            var client = new TalraLor.WebService.WebApi.Client.V1.DialerClient(url, login, password);
            var dialer = await client.CreateOrUpdate("Dialer-North", "+33 1 00 00 00 02");
            Sent($"CreateOrUpdate(Dialer-North, +33 1 00 00 00 02): dialer {dialer.Id} {dialer.Name} {dialer.Number}");
            // default passes the zero value of DialerHousingTypeEntityEnum.
            await client.CreateDialerHousing(dialer.Id, 1, default);
            Sent($"CreateDialerHousing(dialer {dialer.Id}, housing 1)");
            var housing = await client.GetHousingToManage(dialer.Id);
            // Each waiting message prints as its id, type and quoted ContentAsString, joined with
            // commas. An empty list leaves nothing after the colon.
            Read($"GetHousingToManage({dialer.Id}): housing {housing.Key?.Id} {housing.Key?.Number}, messages waiting: "
                 + string.Join(", ", housing.Value.Select(m => $"{m.Id} {m.Type} \"{m.ContentAsString}\"")));
        }

        /// <summary>
        /// An amount paid marked on invoice 1, then the invoice read back.
        /// </summary>
        private static async Task ENvoiceInvoice()
        {
            // Marking uses the V5 FenteVel client and reading uses the V5 Admin invoice client,
            // both with the same credentials.
            await new ENvoice.WebApi.Client.V5.FenteVelClient(url, login, password).MarkAmountPaidForInvoice(1, 5.00m);
            Sent("MarkAmountPaidForInvoice(1, 5.00)");
            var invoice = await new ENvoice.WebApi.Client.V5.Admin.InvoiceClient(url, login, password).Get(1);
            Read($"Get(1): {invoice.FullNumber} for {invoice.FirstName} {invoice.Surname}, {invoice.Details.Count} lines, total {invoice.TotalPriceTaxIncl:0.00}, paid {invoice.PaidAmount:0.00}, due {invoice.AmountDue:0.00} {invoice.Currency}");
        }

        /// <summary>
        /// Two locations created, then the distance and time between them.
        /// </summary>
        private static async Task LormevexDistance()
        {
            var client = new LORMEVEX.WebApi.Client.V1.LocationClient(url, login, password);
            var ids = new List<int>();
            // Each tuple is deconstructed per location, and ids are collected in creation order,
            // so ids[0] and ids[1] are the first and second locations.
            foreach (var (name, city, latitude, longitude) in new[] { ("Gare Montparnasse", "Paris", 48.8412m, 2.3210m), ("Chateau de Versailles", "Versailles", 48.8049m, 2.1204m) })
            {
                var location = await client.CreateOrUpdate(new LORMEVEX.BusinessObject.Location { Name = name, City = city, Latitude = latitude, Longitude = longitude, Active = true });
                Sent($"CreateOrUpdate {name} ({latitude}, {longitude}): location {location.Id}");
                ids.Add(location.Id);
            }
            // The distance call needs both ids, so it runs only after the loop has created both
            // locations.
            var distance = await client.GetDistanceAndTimeBetweenLocations(ids[0], ids[1]);
            Read($"GetDistanceAndTimeBetweenLocations({ids[0]}, {ids[1]}): {distance.Distance} km, {distance.Time} min");
        }

        /// <summary>
        /// A payment on card 1, then its transaction read back (the billing stand-in refuses it).
        /// </summary>
        private static async Task HermesPayment()
        {
            var client = new Hermes.WebApi.Client.V5.PaymentManagementClient(url, login, password);
            // Pay returns the transaction id that GetTransaction then reads. The arguments are
            // card 1, 12.50 and customer 1, in that order.
            int transactionId = await client.Pay(1, 12.50m, 1);
            Sent($"Pay(card 1, 12.50, customer 1): transaction {transactionId}");
            var transaction = await client.GetTransaction(transactionId);
            // Card is accessed with ?., so a transaction without a card prints an empty tag.
            Read($"GetTransaction({transactionId}): {transaction.Type} {transaction.Amount:0.00} on card {transaction.Card?.Tag}, status {transaction.Status}, \"{transaction.ProviderComment}\"");
        }

        /// <summary>
        /// A customer created, then read back alone and in the list of names.
        /// </summary>
        private static async Task PantheonCustomer()
        {
            // The customer is created through the V1 Admin client and read through the V3 client,
            // so both versions work on the same record.
            var customer = await new Pantheon.WebApi.Client.V1.Admin.CustomerClient(url, login, password)
                .CreateOrUpdate(new Pantheon.BusinessObject.Customer { Name = "Example Mobility", Active = true, DefaultLanguage = "en", DayRateStartHour = 6, DayRateEndHour = 22 });
            Sent($"CreateOrUpdate Example Mobility (day rate 6-22): customer {customer.Id}");
            var client = new Pantheon.WebApi.Client.V3.CustomerClient(url, login, password);
            var read = await client.Get(customer.Id);
            // With a start of 6 and an end of 22 this gives 6-22.
            var hours = $"{read.DayRateStartHour}-{read.DayRateEndHour}";
            Read($"Get({customer.Id}): {read.Name}, active {read.Active}, language {read.DefaultLanguage}, day rate {hours}");
            var names = await client.ListIdWithName();
            // Each entry prints as its Key and Value separated by a space.
            Read("ListIdWithName: " + string.Join(", ", names.Select(n => $"{n.Key} {n.Value}")));
        }

        /// <summary>
        /// A brand of bikes created, then the brands of bikes listed.
        /// </summary>
        private static async Task WheelerBrand()
        {
            var client = new Wheeler.WebApi.Client.V1.Admin.BrandClient(url, login, password);
            // The brand carries one model type, Bike, and the listing below is filtered by that
            // same type.
            var brand = new Wheeler.BusinessObject.Brand { Name = "Velo Example", ListVehicleModelType = new List<Wheeler.Entities.VehicleModelType> { Wheeler.Entities.VehicleModelType.Bike } };
            await client.CreateOrUpdate(brand);
            Sent("CreateOrUpdate brand Velo Example (Bike)");
            var brands = await client.List(Wheeler.Entities.VehicleModelType.Bike);
            Read("List(Bike): " + string.Join(", ", brands.Select(b => $"{b.Id} {b.Name}")));
        }
    }
}
