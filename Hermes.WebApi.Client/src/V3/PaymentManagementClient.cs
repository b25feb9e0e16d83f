/*
 * Implements the payment operations against the "V3/PaymentManagement" route through the inherited
 * WebApiClient. Calls that carry only ids and an amount post a null body and pass the values as
 * text arguments. Registration and hosted-page calls instead build a request object and post it as
 * the body. Integer replies are parsed as JSON numbers, while RegisterCard, PayWeb and
 * AuthorizeWeb return the raw response text. The class declares no fields of its own, so each
 * method makes one independent request.
 */
using Hermes.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Globalization;
using System.Text.Json;
using System.Threading.Tasks;

namespace Hermes.WebApi.Client.V3
{
    public class PaymentManagementClient : BaseClient, IPaymentManagementClient
    {
        public PaymentManagementClient(string baseUri, string login, string password)
            : base(baseUri, "V3/PaymentManagement", login, password)
        {
        }

        public PaymentManagementClient(string baseUri, string login, string password, string token, DateTime tokenExpiration)
            : base(baseUri, "V3/PaymentManagement", login, password, token, tokenExpiration)
        {
        }

        public async Task<Transaction> GetTransaction(int transactionId)
        {
            return JsonSerializer.Deserialize<Transaction>(await WebApiClient.Get("GetTransaction", transactionId.ToString()));
        }

        public async Task<Card> GetCard(int cardId)
        {
            return JsonSerializer.Deserialize<Card>(await WebApiClient.Get("GetCard", cardId.ToString()));
        }

        public async Task<int> CleanCard(int cardId)
        {
            // The body is null and the card id travels as an argument; the reply must be a JSON
            // number, because a JSON null cannot be read into int and throws JsonException.
            return JsonSerializer.Deserialize<int>(await WebApiClient.Post("CleanCard", null, cardId.ToString()));
        }

        public async Task<int> RequestRegisterCard(string tag, short providerId)
        {
            // Here the tag string is posted as the body and the provider id goes as the extra
            // argument.
            return JsonSerializer.Deserialize<int>(await WebApiClient.Post("RequestRegisterCard", tag, providerId.ToString()));
        }

        public async Task<string> RegisterCard(int cardId, string cardEmail, string name, string returnUrl, short pantheonCustomerId)
        {
            // Reuses PayWebRequest without setting Amount, so Amount keeps its default value;
            // PayWeb and AuthorizeWeb build the same type with Amount set.
            var payLoad = new PayWebRequest
            {
                CardId = cardId,
                Email = cardEmail,
                Name = name,
                ReturnUrl = returnUrl,
                PantheonCustomerId = pantheonCustomerId,
            };
            return await WebApiClient.Post("RegisterCard", payLoad);
        }
        public async Task<int> RegisterCardApi(int cardId, string number, byte expirationMonth, short expirationYear, string cardVerificationValue, string cardEmail, string name, short pantheonCustomerId)
        {
            // The card number, expiration and verification value travel inside the POST body
            // rather than as text arguments.
            var payLoad = new RegisterCardApiRequest
            {
                CardId = cardId,
                Number = number,
                ExpirationMonth = expirationMonth,
                ExpirationYear = expirationYear,
                CVC = cardVerificationValue,
                Email = cardEmail,
                Name = name,
                PantheonCustomerId = pantheonCustomerId,
            };
            return JsonSerializer.Deserialize<int>(await WebApiClient.Post("RegisterCardApi", payLoad));
        }

        public async Task<string> PayWeb(int cardId, decimal amount, string cardEmail, string returnUrl, string name, short pantheonCustomerId)
        {
            var payLoad = new PayWebRequest
            {
                CardId = cardId,
                Amount = amount,
                Email = cardEmail,
                ReturnUrl = returnUrl,
                Name = name,
                PantheonCustomerId = pantheonCustomerId,
            };
            return await WebApiClient.Post("PayWeb", payLoad);
        }

        public async Task<int> Pay(int cardId, decimal amount)
        {
            // The amount is formatted with the invariant culture so the decimal separator is
            // always a point: 12.5m becomes "12.5" even where the current culture would write
            // "12,5". Authorize and PayAuthorization below send their amounts the same way.
            return JsonSerializer.Deserialize<int>(await WebApiClient.Post("Pay", null, cardId.ToString(), amount.ToString(CultureInfo.InvariantCulture)));
        }

        [System.Obsolete("This method is obsolete, use the other method Refund instead.")]
        public async Task<(bool RefundWaitingConfirmation, int RefundTransactionId, string Message)> Refund(int transactionId, decimal amount)
        {
            // The reply is read into a three-item Tuple, then unpacked by position: Item1 becomes
            // RefundWaitingConfirmation, Item2 RefundTransactionId and Item3 Message, so a reply
            // holding true, 42 and a text yields (true, 42, text).
            var result = JsonSerializer.Deserialize<Tuple<bool, int, string>>(await WebApiClient.Post("Refund", null, transactionId.ToString(), amount.ToString(CultureInfo.InvariantCulture)));
            return (result.Item1, result.Item2, result.Item3);
        }

        public async Task<int> Authorize(int cardId, decimal amount)
        {
            return JsonSerializer.Deserialize<int>(await WebApiClient.Post("Authorize", null, cardId.ToString(), amount.ToString(CultureInfo.InvariantCulture)));
        }

        public async Task<string> AuthorizeWeb(int cardId, decimal amount, string cardEmail, string returnUrl, string name, short pantheonCustomerId)
        {
            var payLoad = new PayWebRequest
            {
                CardId = cardId,
                Amount = amount,
                Email = cardEmail,
                ReturnUrl = returnUrl,
                Name = name,
                PantheonCustomerId = pantheonCustomerId,
            };
            // Builds its request exactly as PayWeb does; only the action name differs.
            return await WebApiClient.Post("AuthorizeWeb", payLoad);
        }

        [System.Obsolete("This method is obsolete, use the other method PayAuthorization instead.")]
        public async Task<int> PayAuthorization(int transactionId, decimal amount)
        {
            return JsonSerializer.Deserialize<int>(await WebApiClient.Post("PayAuthorization", null, transactionId.ToString(), amount.ToString(CultureInfo.InvariantCulture)));
        }

        [System.Obsolete("This method is obsolete, use the other method CancelAuthorization instead.")]
        public async Task<int> CancelAuthorization(int transactionId)
        {
            // Unlike PayAuthorization, this call sends only the transaction id, with no amount.
            return JsonSerializer.Deserialize<int>(await WebApiClient.Post("CancelAuthorization", null, transactionId.ToString()));
        }
    }
}
