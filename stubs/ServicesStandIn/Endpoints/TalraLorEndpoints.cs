// Stand-in for the TalraLor web service (V1/Dialer): dialers created or updated by name, tied to housings, and the housing a dialer has messages to send to.
using TalraLor.BusinessObject;
using TalraLor.Entities;

namespace ServicesStandIn.Endpoints
{
    public static class TalraLorEndpoints
    {
        public static void Map(Router router, Store store)
        {
            const string prefix = "V1/Dialer";

            // /{name}/{number}: the dialer of that name gets the number, or is created with it.
            router.Post(prefix, "CreateOrUpdate", call =>
            {
                string name = call.Text(0), number = call.Text(1);
                if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(number))
                {
                    throw ApiException.Bad("Dialer", "A name and a number are required.");
                }
                var dialer = store.Dialers.FirstOrDefault(d => d.Name == name);
                if (dialer == null)
                {
                    dialer = new Dialer { Id = (short)(store.Dialers.Select(d => (int)d.Id).DefaultIfEmpty(0).Max() + 1), Name = name, Enabled = true };
                    store.Dialers.Add(dialer);
                }
                dialer.Number = number;
                dialer.LastConnectionDate = DateTime.UtcNow;
                return dialer;
            });

            // /{dialerId}/{housingId}/{type}: the dialer now manages the housing.
            router.Post(prefix, "CreateDialerHousing", call =>
            {
                var dialer = store.Dialers.FirstOrDefault(d => d.Id == call.Int(0)) ?? throw ApiException.NotFound("Dialer");
                var housing = store.Housings.FirstOrDefault(h => h.Housing.Id == call.Int(1)) ?? throw ApiException.NotFound("Housing");
                call.Enum<DialerHousingTypeEntityEnum>(2);
                if (!housing.DialerIds.Contains(dialer.Id))
                {
                    housing.DialerIds.Add(dialer.Id);
                }
                return Router.NoContent;
            });

            // /{dialerId}: the first housing of the dialer with messages not yet confirmed, and those messages.
            router.Get(prefix, "GetHousingToManage", call =>
            {
                var dialer = store.Dialers.FirstOrDefault(d => d.Id == call.Int(0)) ?? throw ApiException.NotFound("Dialer");
                var housing = store.Housings.FirstOrDefault(h => h.DialerIds.Contains(dialer.Id) && h.Messages.Any(m => m.ConfirmDate == null));
                return new KeyValuePair<Housing, List<HousingMessage>>(housing?.Housing, housing?.Messages.Where(m => m.ConfirmDate == null).ToList() ?? new List<HousingMessage>());
            });
        }
    }
}
