// Stand-in for the Wheeler vehicle service (V1/Wheeler/Brand): brands created or updated, and listed for a vehicle type.
using Wheeler.BusinessObject;
using Wheeler.Entities;

namespace ServicesStandIn.Endpoints
{
    public static class WheelerEndpoints
    {
        public static void Map(Router router, Store store)
        {
            const string prefix = "V1/Wheeler/Brand";

            // Id 0 creates, another id replaces; the client reads no answer.
            router.Post(prefix, "CreateOrUpdate", call =>
            {
                var brand = call.Body<Brand>() ?? throw ApiException.Bad("Brand", "A brand is required.");
                if (string.IsNullOrWhiteSpace(brand.Name))
                {
                    throw ApiException.Bad("Name", "A brand needs a name.");
                }
                if (brand.Id == 0)
                {
                    brand.Id = (short)(store.Brands.Select(b => (int)b.Id).DefaultIfEmpty(0).Max() + 1);
                    brand.CreatedDate = DateTime.UtcNow;
                }
                else
                {
                    var stored = store.Brands.FirstOrDefault(b => b.Id == brand.Id) ?? throw ApiException.NotFound("Brand");
                    brand.CreatedDate = stored.CreatedDate;
                    brand.UpdatedDate = DateTime.UtcNow;
                    store.Brands.Remove(stored);
                }
                store.Brands.Add(brand);
                return Router.NoContent;
            });

            // /{type}: the brands that make vehicles of that type (sent by name), sorted by name.
            router.Get(prefix, "ListFromType", call =>
            {
                var type = call.Enum<VehicleModelType>(0);
                return store.Brands.Where(b => b.ListVehicleModelType?.Contains(type) == true).OrderBy(b => b.Name, StringComparer.OrdinalIgnoreCase).ToList();
            });
        }
    }
}
