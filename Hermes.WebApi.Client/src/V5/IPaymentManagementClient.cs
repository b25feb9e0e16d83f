/*
 * Defines payment operations in the V5 namespace. The hosted-page members RegisterCard, PayWeb and
 * AuthorizeWeb return a FormResult object. Many operations come as a pair: an Obsolete overload
 * and a current one that adds a short pantheonCustomerId. The contract also declares card
 * anonymization, for one card or for a batch.
 */
using Hermes.BusinessObject;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Hermes.WebApi.Client.V5
{
    public interface IPaymentManagementClient
    {
        Task<List<int>> FilterAuthorizePending(List<int> transactionIds);
        Task<Transaction> GetTransaction(int transactionId);
        Task<Card> GetCard(int cardId);
        Task<List<Card>> ListCardFromListId(List<int> cardIds);
        [System.Obsolete("This method is obsolete, use the other method CleanCard instead.")]
        Task<int> CleanCard(int cardId);
        /// <summary>
        /// A call such as CleanCard(7) binds to the obsolete overload and warns; passing a customer
        /// id, as in CleanCard(7, 3), reaches this member.
        /// </summary>
        Task<int> CleanCard(int cardId, short pantheonCustomerId);
        Task<int> RequestRegisterCard(string tag, short providerId);
        Task<FormResult> RegisterCard(int cardId, string cardEmail, string name, string returnUrl, short pantheonCustomerId);
        Task<FormResult> RegisterCard(int cardId, string cardEmail, string returnUrl, short pantheonCustomerId, string firstname, string lastname, string address1, string address2, string city, string zipcode, string countryCode);
        Task<int> RegisterCardApi(int cardId, string number, byte expirationMonth, short expirationYear, string cardVerificationValue, string cardEmail, string name, short pantheonCustomerId);
        Task<FormResult> PayWeb(int cardId, decimal amount, string cardEmail, string returnUrl, string name, short pantheonCustomerId);
        Task<FormResult> PayWeb(int cardId, decimal amount, string cardEmail, string returnUrl, short pantheonCustomerId, int quantity, string firstname, string lastname, string address1, string address2, string city, string zipcode, string countryCode);
        Task<int> Pay(int cardId, decimal amount, short pantheonCustomerId);
        [System.Obsolete("This method is obsolete, use the other method Refund instead.")]
        Task<(bool Success, int Status, string TransactionId)> Refund(int transactionId, decimal amount);
        /// <summary>
        /// Both Refund overloads return (Success, Status, TransactionId), where TransactionId is a
        /// string although the transactionId parameter is an int; the overloads differ only by the
        /// trailing customer id.
        /// </summary>
        Task<(bool Success, int Status, string TransactionId)> Refund(int transactionId, decimal amount, short pantheonCustomerId);
        Task<int> Authorize(int cardId, decimal amount);
        [System.Obsolete("This method is obsolete, use the other method AuthorizePendingTransaction instead.")]
        Task<int> Authorize(int transactionId);
        /// <summary>
        /// This member has its own name, so unlike the obsolete Authorize(int), it cannot be
        /// mistaken by arity for Authorize(int cardId, decimal amount).
        /// </summary>
        Task<int> AuthorizePendingTransaction(int transactionId, short pantheonCustomerId);
        [System.Obsolete("This method is obsolete, use the other method AuthorizePending instead.")]
        Task<int> AuthorizePending(int cardId, decimal amount);
        Task<int> AuthorizePending(int cardId, decimal amount, short pantheonCustomerId);
        Task<FormResult> AuthorizeWeb(int cardId, decimal amount, string cardEmail, string returnUrl, string name, short pantheonCustomerId);
        Task<FormResult> AuthorizeWeb(int cardId, decimal amount, string cardEmail, string returnUrl, short pantheonCustomerId, int quantity, string firstname, string lastname, string address1, string address2, string city, string zipcode, string countryCode);
        [System.Obsolete("This method is obsolete, use the other method PayAuthorization instead.")]
        Task<int> PayAuthorization(int transactionId, decimal amount);
        Task<int> PayAuthorization(int transactionId, decimal amount, short pantheonCustomerId);
        [System.Obsolete("This method is obsolete, use the other method CancelAuthorization instead.")]
        Task<int> CancelAuthorization(int transactionId);
        Task<int> CancelAuthorization(int transactionId, short pantheonCustomerId);
        /// <summary>
        /// This member has no customer-id overload, unlike PayAuthorization and CancelAuthorization
        /// above.
        /// </summary>
        Task<bool> UpdatePendingAuthorization(int transactionId, decimal amount);
        /// <summary>
        /// Takes a list of CardToAnonymizeParameter and returns a list of ints, while AnonymizeCard
        /// below takes one card id and returns no value.
        /// </summary>
        Task<List<int>> AnonymizeCards(List<CardToAnonymizeParameter> cardsParameters);
        Task AnonymizeCard(int cardId);
    }
}
