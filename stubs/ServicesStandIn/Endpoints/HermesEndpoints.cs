// Stand-in for the Hermes payment service (V5/PaymentManagement): billing, so every payment is recorded as refused (as the FenteVel stand-in's card payment answers unpaid), and the transaction read back.
using Hermes.BusinessObject;
using Hermes.Entities;
using Hermes.WebApi.Route.V5;

namespace ServicesStandIn.Endpoints
{
    public static class HermesEndpoints
    {
        public static void Map(Router router, Store store)
        {
            const string prefix = PaymentManagementRoute.RoutePrefix;

            // /{cardId}/{amount}/{pantheonCustomerId}: a payment on a registered card; the answer is the transaction id.
            router.Post(prefix, PaymentManagementRoute.Pay, call =>
            {
                var card = store.Cards.FirstOrDefault(c => c.Id == call.Int(0)) ?? throw ApiException.NotFound("Card");
                decimal amount = call.Decimal(1);
                if (amount <= 0)
                {
                    throw ApiException.Bad("Amount", "The amount must be positive.");
                }
                var transaction = new Transaction(TransactionEntityTypeEnum.Pay, amount, card, (short)call.Int(2))
                {
                    Id = store.Transactions.Select(t => t.Id).DefaultIfEmpty(0).Max() + 1,
                    Status = TransactionEntityStatusEnum.Error,
                    ProviderComment = "Refused: this stand-in takes no payment.",
                    CreatedDate = DateTime.UtcNow
                };
                store.Transactions.Add(transaction);
                return transaction.Id;
            });

            router.Get(prefix, PaymentManagementRoute.GetTransaction, call => store.Transactions.FirstOrDefault(t => t.Id == call.Int(0)) ?? throw ApiException.NotFound("Transaction"));
        }
    }
}
