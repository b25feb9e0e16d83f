// Stand-in for the Pantheon customer service (V1/Pantheon/Customer, V3/Customer): customers created or updated, read back one by one and listed by name.
using Pantheon.BusinessObject;

namespace ServicesStandIn.Endpoints
{
    public static class PantheonEndpoints
    {
        public static void Map(Router router, Store store)
        {
            // Id 0 creates, another id replaces; the answer is the stored customer.
            router.Post("V1/Pantheon/Customer", "CreateOrUpdate", call =>
            {
                var customer = call.Body<Customer>() ?? throw ApiException.Bad("Customer", "A customer is required.");
                if (string.IsNullOrWhiteSpace(customer.Name))
                {
                    throw ApiException.Bad("Name", "A customer needs a name.");
                }
                if (customer.Id == 0)
                {
                    customer.Id = (short)(store.Customers.Select(c => (int)c.Id).DefaultIfEmpty(0).Max() + 1);
                    customer.CreatedDate = DateTime.UtcNow;
                }
                else
                {
                    var stored = store.Customers.FirstOrDefault(c => c.Id == customer.Id) ?? throw ApiException.NotFound("Customer");
                    customer.CreatedDate = stored.CreatedDate;
                    customer.UpdatedDate = DateTime.UtcNow;
                    store.Customers.Remove(stored);
                }
                store.Customers.Add(customer);
                return customer;
            });

            router.Get("V3/Customer", "Get", call => store.Customers.FirstOrDefault(c => c.Id == call.Int(0)) ?? throw ApiException.NotFound("Customer"));

            // Every customer's id and name, sorted by name.
            router.Get("V3/Customer", "ListIdWithName", call => store.Customers.OrderBy(c => c.Name, StringComparer.OrdinalIgnoreCase).ToDictionary(c => c.Id.ToString(), c => c.Name));
        }
    }
}
