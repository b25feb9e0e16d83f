// Stand-in for the ENvoice invoicing service (V5/e-Colibri, V5/e-Nvoice/Invoice): an amount paid marked on an invoice, and the invoice read back with what is still due.
using ENvoice.BusinessObject;

namespace ServicesStandIn.Endpoints
{
    public static class ENvoiceEndpoints
    {
        public static void Map(Router router, Store store)
        {
            Invoice Find(int id) => store.Invoices.FirstOrDefault(i => i.Id == id) ?? throw ApiException.NotFound("Invoice");

            // /{invoiceId}/{amount}: the amount, no more than what is due, is added to what the invoice has been paid.
            router.Get("V5/e-Colibri", "MarkAmountPaidForInvoice", call =>
            {
                var invoice = Find(call.Int(0));
                decimal amount = call.Decimal(1);
                if (amount <= 0 || amount > invoice.AmountDue)
                {
                    throw ApiException.Bad("Amount", $"The amount must be positive and at most the {invoice.AmountDue:0.00} due.");
                }
                invoice.PaidAmount += amount;
                return Router.NoContent;
            });

            // /{id}, or /{id}/{withDocument}: the seeded invoices hold no document, so both answer the same.
            router.Get("V5/e-Nvoice/Invoice", "Get", call => Find(call.Int(0)));
        }
    }
}
