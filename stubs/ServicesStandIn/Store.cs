// Stand-in for the services of the server-side client parts: the in-memory state, seeded from seed.json, in each service's own business objects.
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ServicesStandIn
{
    /// <summary>
    /// A program allowed to call the services (Basic login and password).
    /// </summary>
    public class Client
    {
        public string Login { get; set; }

        public string Password { get; set; }
    }

    /// <summary>
    /// A TalraLor housing (a vehicle's box), the messages waiting for it and the dialers that manage it.
    /// </summary>
    public class HousingState
    {
        public TalraLor.BusinessObject.Housing Housing { get; set; }

        public List<TalraLor.BusinessObject.HousingMessage> Messages { get; set; } = new();

        public List<short> DialerIds { get; set; } = new();
    }

    /// <summary>
    /// The shape of seed.json.
    /// </summary>
    public class Seed
    {
        public List<Client> Clients { get; set; } = new();
        public List<Apollon.BusinessObject.State> ApollonStates { get; set; } = new();
        public List<Apollon.BusinessObject.Parking> ApollonParkings { get; set; } = new();
        public List<TalraLor.BusinessObject.Dialer> Dialers { get; set; } = new();
        public List<HousingState> Housings { get; set; } = new();
        public List<ENvoice.BusinessObject.Invoice> Invoices { get; set; } = new();
        public List<LORMEVEX.BusinessObject.Location> Locations { get; set; } = new();
        public List<Hermes.BusinessObject.Card> Cards { get; set; } = new();
        public List<Hermes.BusinessObject.Transaction> Transactions { get; set; } = new();
        public List<Pantheon.BusinessObject.Customer> Customers { get; set; } = new();
        public List<Wheeler.BusinessObject.Brand> Brands { get; set; } = new();
    }

    public class Store : Seed
    {
        public static Store Load(string path)
        {
            var options = new JsonSerializerOptions(Json.Options) { ReadCommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };
            // The seed may write enums by name; the wire keeps numbers.
            options.Converters.Add(new JsonStringEnumConverter());
            return JsonSerializer.Deserialize<Store>(File.ReadAllText(path), options);
        }
    }
}
