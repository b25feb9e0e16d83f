/*
 * Defines the payment operations that PaymentManagementClient implements: card lookup, cleaning
 * and registration, direct and hosted-page payments, authorizations and refunds. Cards and
 * transactions are identified by int ids. The Web-style members return text from the server, while
 * the others return an int or a lookup object.
 */
using Hermes.BusinessObject;
using System.Threading.Tasks;

namespace Hermes.WebApi.Client.V3
{
    public interface IPaymentManagementClient
    {
        Task<Transaction> GetTransaction(int transactionId);
        Task<Card> GetCard(int cardId);
        Task<int> CleanCard(int cardId);
        Task<int> RequestRegisterCard(string tag, short providerId);
        Task<string> RegisterCard(int cardId, string cardEmail, string name, string returnUrl, short pantheonCustomerId);
        /// <summary>
        /// The expiration month is a byte and the year a short, so their types alone do not limit
        /// them to valid calendar values; a month of 13 still fits.
        /// </summary>
        Task<int> RegisterCardApi(int cardId, string number, byte expirationMonth, short expirationYear, string cardVerificationValue, string cardEmail, string name, short pantheonCustomerId);
        Task<string> PayWeb(int cardId, decimal amount, string cardEmail, string returnUrl, string name, short pantheonCustomerId);
        Task<int> Pay(int cardId, decimal amount);
        /// <summary>
        /// The Obsolete attribute makes every call through this interface raise a compiler warning;
        /// the named tuple elements give callers readable fields instead of Item1 to Item3.
        /// </summary>
        [System.Obsolete("This method is obsolete, use the other method Refund instead.")]
        Task<(bool RefundWaitingConfirmation, int RefundTransactionId, string Message)> Refund(int transactionId, decimal amount);
        Task<int> Authorize(int cardId, decimal amount);
        Task<string> AuthorizeWeb(int cardId, decimal amount, string cardEmail, string returnUrl, string name, short pantheonCustomerId);
        [System.Obsolete("This method is obsolete, use the other method PayAuthorization instead.")]
        Task<int> PayAuthorization(int transactionId, decimal amount);
        [System.Obsolete("This method is obsolete, use the other method CancelAuthorization instead.")]
        Task<int> CancelAuthorization(int transactionId);
    }
}
