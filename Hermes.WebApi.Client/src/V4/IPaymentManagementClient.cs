/*
 * Defines payment operations in the V4 namespace, covering card lookup and registration, payments,
 * authorizations and refunds. It also declares batch lookups by id lists and pending
 * authorizations. Some members have overloads that take split name and address fields plus a
 * quantity. Several members are marked Obsolete, so callers still compile but get warnings.
 */
using Hermes.BusinessObject;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Hermes.WebApi.Client.V4
{
    public interface IPaymentManagementClient
    {
        Task<List<int>> FilterAuthorizePending(List<int> transactionIds);
        Task<Transaction> GetTransaction(int transactionId);
        Task<Card> GetCard(int cardId);
        Task<List<Card>> ListCardFromListId(List<int> cardIds);
        Task<int> CleanCard(int cardId);
        Task<int> RequestRegisterCard(string tag, short providerId);
        Task<string> RegisterCard(int cardId, string cardEmail, string name, string returnUrl, short pantheonCustomerId);
        /// <summary>
        /// This overload takes first and last name separately, plus two address lines, city, zip
        /// code and country code; the two overloads differ in parameter count and in where
        /// pantheonCustomerId sits.
        /// </summary>
        Task<string> RegisterCard(int cardId, string cardEmail, string returnUrl, short pantheonCustomerId, string firstname, string lastname, string address1, string address2, string city, string zipcode, string countryCode);
        Task<int> RegisterCardApi(int cardId, string number, byte expirationMonth, short expirationYear, string cardVerificationValue, string cardEmail, string name, short pantheonCustomerId);
        Task<string> PayWeb(int cardId, decimal amount, string cardEmail, string returnUrl, string name, short pantheonCustomerId);
        Task<string> PayWeb(int cardId, decimal amount, string cardEmail, string returnUrl, short pantheonCustomerId, int quantity, string firstname, string lastname, string address1, string address2, string city, string zipcode, string countryCode);
        /// <summary>
        /// Pay requires a pantheonCustomerId here, so this contract has no two-argument Pay.
        /// </summary>
        Task<int> Pay(int cardId, decimal amount, short pantheonCustomerId);
        [System.Obsolete("This method is obsolete, use the other method Refund instead.")]
        Task<(bool RefundWaitingConfirmation, int RefundTransactionId, string Message)> Refund(int transactionId, decimal amount);
        Task<int> Authorize(int cardId, decimal amount);
        [System.Obsolete("This method is obsolete, use the other method Authorize instead.")]
        Task<int> Authorize(int transactionId);
        Task<int> AuthorizePending(int cardId, decimal amount);
        Task<string> AuthorizeWeb(int cardId, decimal amount, string cardEmail, string returnUrl, string name, short pantheonCustomerId);
        Task<string> AuthorizeWeb(int cardId, decimal amount, string cardEmail, string returnUrl, short pantheonCustomerId, int quantity, string firstname, string lastname, string address1, string address2, string city, string zipcode, string countryCode);
        [System.Obsolete("This method is obsolete, use the other method PayAuthorization instead.")]
        Task<int> PayAuthorization(int transactionId, decimal amount);
        [System.Obsolete("This method is obsolete, use the other method CancelAuthorization instead.")]
        Task<int> CancelAuthorization(int transactionId);
        /// <summary>
        /// Returns a bool rather than an int, unlike the other authorization members.
        /// </summary>
        Task<bool> UpdatePendingAuthorization(int transactionId, decimal amount);
    }
}
