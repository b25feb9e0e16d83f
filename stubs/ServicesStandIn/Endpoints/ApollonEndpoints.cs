// Stand-in for the Apollon statistics service (V1/Apollon/Parking): parkings, keyed by their LORMEVEX location, created or updated and read back.
using Apollon.BusinessObject;

namespace ServicesStandIn.Endpoints
{
    public static class ApollonEndpoints
    {
        public static void Map(Router router, Store store)
        {
            const string prefix = "V1/Apollon/Parking";

            // The parking is stored whole, its state tied to a known one; the answer is the stored parking.
            router.Post(prefix, "CreateOrUpdate", call =>
            {
                var parking = call.Body<Parking>() ?? throw ApiException.Bad("Parking", "A parking is required.");
                if (parking.LORMEVEXLocationId <= 0)
                {
                    throw ApiException.Bad("LORMEVEXLocationId", "A parking needs its LORMEVEX location.");
                }
                parking.State = store.ApollonStates.FirstOrDefault(s => s.Id == parking.State?.Id) ?? throw ApiException.NotFound("State");
                var stored = store.ApollonParkings.FirstOrDefault(p => p.LORMEVEXLocationId == parking.LORMEVEXLocationId);
                if (stored == null)
                {
                    parking.CreatedDate = DateTime.UtcNow;
                    parking.UpdatedDate = null;
                }
                else
                {
                    parking.CreatedDate = stored.CreatedDate;
                    parking.UpdatedDate = DateTime.UtcNow;
                    store.ApollonParkings.Remove(stored);
                }
                store.ApollonParkings.Add(parking);
                return parking;
            });

            router.Get(prefix, "Get", call => store.ApollonParkings.FirstOrDefault(p => p.LORMEVEXLocationId == call.Int(0)) ?? throw ApiException.NotFound("Parking"));
        }
    }
}
