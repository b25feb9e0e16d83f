namespace Hermes.WebApi.Client.V5
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Threading.Tasks;
    using Hermes.BusinessObject;
    using DaldeZo.Library.WebApi.Client;

    /// <summary>
    /// Represents a repository for payment management operations using the WebApi client.
    /// </summary>
    public class PaymentManagementClient : BaseClient, IPaymentManagementClient
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentManagementClient"/> class.
        /// </summary>
        /// <param name="baseUri">The base URI of the WebApi.</param>
        /// <param name="login">The login for authentication.</param>
        /// <param name="password">The password for authentication.</param>
        public PaymentManagementClient(string baseUri, string login, string password)
            : base(baseUri, "V5/PaymentManagement", login, password)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentManagementClient"/> class using an existing token and token expiration date.
        /// </summary>
        /// <param name="baseUri">The base URI of the WebApi.</param>
        /// <param name="login">The login for authentication.</param>
        /// <param name="password">The password for authentication.</param>
        /// <param name="token">An existing token.</param>
        /// <param name="tokenExpiration">The date of the token's expiration.</param>
        public PaymentManagementClient(string baseUri, string login, string password, string token, System.DateTime tokenExpiration)
            : base(baseUri, "V5/PaymentManagement", login, password, token, tokenExpiration)
        {
        }

        /// <summary>
        /// Filter transaction authorization to detect state change
        /// </summary>
        /// <param name="transactionIds">The transaction identifiers.</param>
        /// <returns>The filtered transaction identifiers.</returns>
        public async Task<List<int>> FilterAuthorizePending(List<int> transactionIds)
        {
            // Sends the ids in the body and gets back the subset the service reports; an empty
            // list gives an empty reply list, while a JSON null reply gives null here.
            return System.Text.Json.JsonSerializer.Deserialize<List<int>>(await this.WebApiClient.Post("FilterAuthorizePending", transactionIds));
        }

        /// <summary>
        /// Gets the transaction by the transaction identifier.
        /// </summary>
        /// <param name="transactionId">The transaction identifier.</param>
        /// <returns>The transaction</returns>
        public async Task<Transaction> GetTransaction(int transactionId)
        {
            // A JSON null reply deserializes to a null Transaction rather than throwing.
            return System.Text.Json.JsonSerializer.Deserialize<Transaction>(await this.WebApiClient.Get("GetTransaction", transactionId.ToString()));
        }

        /// <summary>
        /// Gets the specified card.
        /// </summary>
        /// <param name="cardId">The card identifier.</param>
        /// <returns>The card.</returns>
        public async Task<Card> GetCard(int cardId)
        {
            // A JSON null reply deserializes to a null Card rather than throwing.
            return System.Text.Json.JsonSerializer.Deserialize<Card>(await this.WebApiClient.Get("GetCard", cardId.ToString()));
        }

        /// <summary>
        /// Gets all cards with card id defined in parameter.
        /// </summary>
        /// <param name="cardIds">The list of card identifiers.</param>
        /// <returns>The list of card.</returns>
        public async Task<List<Card>> ListCardFromListId(List<int> cardIds)
        {
            // Ids go in the body, not the path, so long lists do not lengthen the URL; the action
            // name "ListCardFromIdList" differs from the method name and must match the server
            // route as written.
            return System.Text.Json.JsonSerializer.Deserialize<List<Card>>(await this.WebApiClient.Post("ListCardFromIdList", cardIds));
        }

        /// <summary>
        /// Cleans the card.
        /// </summary>
        /// <param name="cardId">The card identifier.</param>
        /// <returns>If |0|, the card doesn't exist (any more), If |1|, the card was cleaned (really removed from the vault) , |2| if the card was dormed (because it was already linked to a transaction)</returns>
        [System.Obsolete("This method is obsolete, use the other method CleanCard instead.")]
        public async Task<int> CleanCard(int cardId)
        {
            // Returns 0, 1 or 2 as in the summary; the newer overload shifts these codes, so 2
            // here means cleaned but 2 there means cleaned only after the customer check, and
            // callers must not share code tables between them.
            return System.Text.Json.JsonSerializer.Deserialize<int>(await this.WebApiClient.Post("CleanCard", null, cardId.ToString()));
        }

        /// <summary>
        /// Cleans the card.
        /// </summary>
        /// <param name="cardId">The card identifier.</param>
        /// <param name="pantheonCustomerId">The pantheon customer identifier.</param>
        /// <returns>If |0|, the card doesn't exist (any more), if |1|, the card is attached to another customer, if |2|, the card was cleaned (really removed from the vault), if |3| the card was dormed (because it was already linked to a transaction)</returns>
        public async Task<int> CleanCard(int cardId, short pantheonCustomerId)
        {
            // The reply codes are 0 to 3 and differ from the older overload: 1 now means the card
            // belongs to another customer, so a mismatch is reported rather than cleaned.
            return System.Text.Json.JsonSerializer.Deserialize<int>(await this.WebApiClient.Post("CleanCard", null, cardId.ToString(), pantheonCustomerId.ToString()));
        }

        /// <summary>
        /// Requests the register card.
        /// </summary>
        /// <param name="tag">Information to be transfered to the payment return</param>
        /// <param name="providerId">The provider id, 1 => PIA, 2 => Stripe</param>
        /// <returns>The id</returns>
        /// <remarks>Return -1 if the pay provider is not active from the Hermes desk.</remarks>
        public async Task<int> RequestRegisterCard(string tag, short providerId)
        {
            // The tag goes as the request body and the provider id in the path; a reply of -1 is a
            // valid result, not an error, and must be checked before the value is used as a card
            // id.
            return System.Text.Json.JsonSerializer.Deserialize<int>(await this.WebApiClient.Post("RequestRegisterCard", tag, providerId.ToString()));
        }

        /// <summary>
        /// Registers the card.
        /// </summary>
        /// <param name="cardId">The card identifier.</param>
        /// <param name="cardEmail">The card email.</param>
        /// <param name="name">The card user name.</param>
        /// <param name="returnUrl">The return url.</param>
        /// <param name="pantheonCustomerId">The Pantheon customer Id.</param>
        /// <returns>A result containing HTTPS url and datas to post inheriting of ProviderResult class</returns>
        public async System.Threading.Tasks.Task<FormResult> RegisterCard(int cardId, string cardEmail, string name, string returnUrl, short pantheonCustomerId)
        {
            PayWebRequest payWebRequest = new PayWebRequest()
            {
                CardId = cardId,
                Email = cardEmail,
                Name = name,
                ReturnUrl = returnUrl,
                PantheonCustomerId = pantheonCustomerId,
                Quantity = 1,
            };
            return System.Text.Json.JsonSerializer.Deserialize<FormResult>(await this.WebApiClient.Post("RegisterCard", payWebRequest));
        }

        /// <summary>
        /// Registers the card.
        /// </summary>
        /// <param name="cardId">The card identifier.</param>
        /// <param name="cardEmail">The card email.</param>
        /// <param name="returnUrl">The return URL.</param>
        /// <param name="pantheonCustomerId">The Pantheon customer Id.</param>
        /// <param name="firstname">The card user first name.</param>
        /// <param name="lastname">The card user last name.</param>
        /// <param name="address1">The card user address line 1.</param>
        /// <param name="address2">The card user address line 2.</param>
        /// <param name="city">The card user city address.</param>
        /// <param name="zipcode">The card user zipcode address.</param>
        /// <param name="countryCode">The card user country code address.</param>
        /// <returns>A result containing HTTPS url and datas to post inheriting of ProviderResult class</returns>
        public async System.Threading.Tasks.Task<FormResult> RegisterCard(int cardId, string cardEmail, string returnUrl, short pantheonCustomerId, string firstname, string lastname, string address1, string address2, string city, string zipcode, string countryCode)
        {
            PayWebRequest payWebRequest = new PayWebRequest()
            {
                CardId = cardId,
                Email = cardEmail,
                Name = lastname + " " + firstname,
                ReturnUrl = returnUrl,
                PantheonCustomerId = pantheonCustomerId,
                FirstName = firstname,
                LastName = lastname,
                Address1 = address1,
                Address2 = address2,
                City = city,
                ZipCode = zipcode,
                CountryCode = countryCode,
                Quantity = 1,
            };
            return System.Text.Json.JsonSerializer.Deserialize<FormResult>(await this.WebApiClient.Post("RegisterCard", payWebRequest));
        }

        /// <summary>
        /// Registers the card via API.
        /// </summary>
        /// <param name="cardId">The card identifier.</param>
        /// <param name="number">The card number.</param>
        /// <param name="expirationMonth">The card expiration month.</param>
        /// <param name="expirationYear">The card expiration year.</param>
        /// <param name="cardVerificationValue">The card cardVerificationValue.</param>
        /// <param name="cardEmail">The card email.</param>
        /// <param name="name">The card user name.</param>
        /// <param name="pantheonCustomerId">The Pantheon customer Id.</param>
        /// <returns>The card identifier.</returns>
        public async Task<int> RegisterCardApi(int cardId, string number, byte expirationMonth, short expirationYear, string cardVerificationValue, string cardEmail, string name, short pantheonCustomerId)
        {
            // The number, expiry and verification value are sent in the request body rather than
            // the path, so they do not appear in the request URL.
            return System.Text.Json.JsonSerializer.Deserialize<int>(await this.WebApiClient.Post("RegisterCardApi", new RegisterCardApiRequest
            {
                CardId = cardId,
                Number = number,
                ExpirationMonth = expirationMonth,
                ExpirationYear = expirationYear,
                CVC = cardVerificationValue,
                Email = cardEmail,
                Name = name,
                PantheonCustomerId = pantheonCustomerId,
            }));
        }

        /// <summary>
        /// Use a card to pay 3DSecure mode
        /// </summary>
        /// <param name="cardId">The card identifier.</param>
        /// <param name="amount">The amount to charge</param>
        /// <param name="cardEmail">The card email.</param>
        /// <param name="returnUrl">The return url.</param>
        /// <param name="name">The card user name.</param>
        /// <param name="pantheonCustomerId">The Pantheon customer Id.</param>
        /// <returns>A form result to post to the payment gateway</returns>
        public async System.Threading.Tasks.Task<FormResult> PayWeb(int cardId, decimal amount, string cardEmail, string returnUrl, string name, short pantheonCustomerId)
        {
            PayWebRequest payWebRequest = new PayWebRequest()
            {
                CardId = cardId,
                Amount = amount,
                Email = cardEmail,
                ReturnUrl = returnUrl,
                Name = name,
                PantheonCustomerId = pantheonCustomerId,
                Quantity = 1,
            };
            return System.Text.Json.JsonSerializer.Deserialize<FormResult>(await this.WebApiClient.Post("PayWeb", payWebRequest));
        }

        /// <summary>
        /// Use a card to pay 3DSecure mode
        /// </summary>
        /// <param name="cardId">The card identifier.</param>
        /// <param name="amount">The amount to charge</param>
        /// <param name="cardEmail">The card email.</param>
        /// <param name="returnUrl">The return url.</param>
        /// <param name="pantheonCustomerId">The Pantheon customer Id.</param>
        /// <param name="quantity">The order quantity</param>
        /// <param name="firstname">The card user first name.</param>
        /// <param name="lastname">The card user last name.</param>
        /// <param name="address1">The card user address line 1.</param>
        /// <param name="address2">The card user address line 2.</param>
        /// <param name="city">The card user city address.</param>
        /// <param name="zipcode">The card user zipcode address.</param>
        /// <param name="countryCode">The card user country code address.</param>
        /// <returns>A form result to post to the payment gateway</returns>
        public async System.Threading.Tasks.Task<FormResult> PayWeb(int cardId, decimal amount, string cardEmail, string returnUrl, short pantheonCustomerId, int quantity, string firstname, string lastname, string address1, string address2, string city, string zipcode, string countryCode)
        {
            PayWebRequest payWebRequest = new PayWebRequest()
            {
                CardId = cardId,
                Amount = amount,
                Email = cardEmail,
                ReturnUrl = returnUrl,
                Name = lastname + " " + firstname,
                PantheonCustomerId = pantheonCustomerId,
                Quantity = quantity,
                FirstName = firstname,
                LastName = lastname,
                Address1 = address1,
                Address2 = address2,
                City = city,
                ZipCode = zipcode,
                CountryCode = countryCode,
            };
            return System.Text.Json.JsonSerializer.Deserialize<FormResult>(await this.WebApiClient.Post("PayWeb", payWebRequest));
        }

        /// <summary>
        /// Pays the specified card identifier.
        /// </summary>
        /// <param name="cardId">The card identifier.</param>
        /// <param name="amount">The amount.</param>
        /// <param name="pantheonCustomerId">The pantheon customer identifier.</param>
        /// <returns>The transaction id</returns>
        public async Task<int> Pay(int cardId, decimal amount, short pantheonCustomerId)
        {
            // Amount and customer id are formatted with the invariant culture so a decimal such as
            // 12.5 is sent as "12.5" and not "12,5" on a machine with a comma decimal separator;
            // the card id goes through the current culture, which for a plain int gives the same
            // digits.
            return System.Text.Json.JsonSerializer.Deserialize<int>(await this.WebApiClient.Post("Pay", null, cardId.ToString(), amount.ToString(CultureInfo.InvariantCulture), pantheonCustomerId.ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Refunds the specified transaction identifier.
        /// </summary>
        /// <param name="transactionId">The transaction identifier.</param>
        /// <param name="amount">Amount to refund</param>
        /// <returns>Success, status, (new) transaction number</returns>
        [System.Obsolete("This method is obsolete, use the other method Refund instead.")]
        public async Task<(bool Success, int Status, string TransactionId)> Refund(int transactionId, decimal amount)
        {
            // The reply is read as a System.Tuple and then copied into a named value tuple,
            // because System.Text.Json reads the Item1..Item3 properties of Tuple but does not
            // serialize the fields of ValueTuple by default; reading straight into the value tuple
            // would leave all three members at their defaults.
            var result = System.Text.Json.JsonSerializer.Deserialize<System.Tuple<bool, int, string>>(await this.WebApiClient.Post("Refund", null, transactionId.ToString(), amount.ToString(CultureInfo.InvariantCulture)));
            // If the reply body is JSON null, Deserialize returns null and this line throws a
            // NullReferenceException rather than returning a failed result.
            return (result.Item1, result.Item2, result.Item3);
        }

        /// <summary>
        /// Refund the specified transaction with amount.
        /// </summary>
        /// <param name="transactionId">The transaction identifier.</param>
        /// <param name="amount">The amount.</param>
        /// <param name="pantheonCustomerId">The pantheon customer identifier.</param>
        /// <returns>Success, status, (new) transaction number</returns>
        public async Task<(bool Success, int Status, string TransactionId)> Refund(int transactionId, decimal amount, short pantheonCustomerId)
        {
            // Same two-step Tuple read as the older overload; only the amount is forced to the
            // invariant culture, so 10.5 is sent as "10.5" whatever the thread culture is.
            var result = System.Text.Json.JsonSerializer.Deserialize<System.Tuple<bool, int, string>>(await this.WebApiClient.Post("Refund", null, transactionId.ToString(), amount.ToString(CultureInfo.InvariantCulture), pantheonCustomerId.ToString()));
            return (result.Item1, result.Item2, result.Item3);
        }

        /// <summary>
        /// Authorizes the card with the specified amount.
        /// </summary>
        /// <param name="cardId">The card identifier.</param>
        /// <param name="amount">The amount.</param>
        /// <returns>The transaction identifier.</returns>
        public async Task<int> Authorize(int cardId, decimal amount)
        {
            // The card id and the invariant-culture amount are path values in that order.
            return System.Text.Json.JsonSerializer.Deserialize<int>(await this.WebApiClient.Post("Authorize", null, cardId.ToString(), amount.ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Authorizes the pending transaction.
        /// </summary>
        /// <param name="transactionId">The transaction identifier.</param>
        /// <returns>The transaction identifier.</returns>
        [System.Obsolete("This method is obsolete, use the other method AuthorizePendingTransaction instead.")]
        public async Task<int> Authorize(int transactionId)
        {
            // This obsolete overload posts to "Authorize" with only a transaction id, while the
            // two-argument overload posts a card id and amount to the same action; the server
            // tells them apart by the number of path values.
            return System.Text.Json.JsonSerializer.Deserialize<int>(await this.WebApiClient.Post("Authorize", null, transactionId.ToString()));
        }

        /// <summary>
        /// Authorizes the pending transaction.
        /// </summary>
        /// <param name="transactionId">The transaction identifier.</param>
        /// <param name="pantheonCustomerId">The pantheon customer identifier.</param>
        /// <returns>The transaction identifier.</returns>
        public async Task<int> AuthorizePendingTransaction(int transactionId, short pantheonCustomerId)
        {
            // Replaces the obsolete one-argument Authorize with its own action name and the
            // customer id, so it no longer shares a route with card authorization.
            return System.Text.Json.JsonSerializer.Deserialize<int>(await this.WebApiClient.Post("AuthorizePendingTransaction", null, transactionId.ToString(), pantheonCustomerId.ToString()));
        }

        /// <summary>
        /// Authorizes the pending.
        /// </summary>
        /// <param name="cardId">The card identifier.</param>
        /// <param name="amount">The amount.</param>
        /// <returns>The transaction id</returns>
        [System.Obsolete("This method is obsolete, use the other method AuthorizePending instead.")]
        public async Task<int> AuthorizePending(int cardId, decimal amount)
        {
            // Obsolete overload; the newer one appends the customer id after the invariant-culture
            // amount.
            return System.Text.Json.JsonSerializer.Deserialize<int>(await this.WebApiClient.Post("AuthorizePending", null, cardId.ToString(), amount.ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Authorizes the pending.
        /// </summary>
        /// <param name="cardId">The card identifier.</param>
        /// <param name="amount">The amount.</param>
        /// <param name="pantheonCustomerId">The pantheon customer identifier.</param>
        /// <returns>The transaction id</returns>
        public async Task<int> AuthorizePending(int cardId, decimal amount, short pantheonCustomerId)
        {
            // Path values go in the order card id, amount, customer id, and the server reads them
            // by that position.
            return System.Text.Json.JsonSerializer.Deserialize<int>(await this.WebApiClient.Post("AuthorizePending", null, cardId.ToString(), amount.ToString(CultureInfo.InvariantCulture), pantheonCustomerId.ToString()));
        }

        /// <summary>
        /// Authorizes the payment in 3D-Secure.
        /// </summary>
        /// <param name="cardId">The card identifier.</param>
        /// <param name="amount">The amount to authorize</param>
        /// <param name="cardEmail">The card email.</param>
        /// <param name="returnUrl">The return url.</param>
        /// <param name="name">The card user name.</param>
        /// <param name="pantheonCustomerId">The Pantheon customer Id.</param>
        /// <returns>A form result containing the url and the data to post</returns>
        public async System.Threading.Tasks.Task<FormResult> AuthorizeWeb(int cardId, decimal amount, string cardEmail, string returnUrl, string name, short pantheonCustomerId)
        {
            PayWebRequest payWebRequest = new PayWebRequest()
            {
                CardId = cardId,
                Amount = amount,
                Email = cardEmail,
                ReturnUrl = returnUrl,
                Name = name,
                PantheonCustomerId = pantheonCustomerId,
                Quantity = 1,
            };

            return System.Text.Json.JsonSerializer.Deserialize<FormResult>(await this.WebApiClient.Post("AuthorizeWeb", payWebRequest));
        }

        /// <summary>
        /// Authorizes the payment in 3D-Secure.
        /// </summary>
        /// <param name="cardId">The card identifier.</param>
        /// <param name="amount">The amount to authorize</param>
        /// <param name="cardEmail">The card email.</param>
        /// <param name="returnUrl">The return url.</param>
        /// <param name="pantheonCustomerId">The Pantheon customer Id.</param>
        /// <param name="quantity">The order quantity</param>
        /// <param name="firstname">The card user first name.</param>
        /// <param name="lastname">The card user last name.</param>
        /// <param name="address1">The card user address line 1.</param>
        /// <param name="address2">The card user address line 2.</param>
        /// <param name="city">The card user city address.</param>
        /// <param name="zipcode">The card user zipcode address.</param>
        /// <param name="countryCode">The card user country code address.</param>
        /// <returns>A form result containing the url and the data to post</returns>
        public async System.Threading.Tasks.Task<FormResult> AuthorizeWeb(int cardId, decimal amount, string cardEmail, string returnUrl, short pantheonCustomerId, int quantity, string firstname, string lastname, string address1, string address2, string city, string zipcode, string countryCode)
        {
            PayWebRequest payWebRequest = new PayWebRequest()
            {
                CardId = cardId,
                Amount = amount,
                Email = cardEmail,
                ReturnUrl = returnUrl,
                Name = lastname + " " + firstname,
                PantheonCustomerId = pantheonCustomerId,
                Quantity = quantity,
                FirstName = firstname,
                LastName = lastname,
                Address1 = address1,
                Address2 = address2,
                City = city,
                ZipCode = zipcode,
                CountryCode = countryCode,
            };

            return System.Text.Json.JsonSerializer.Deserialize<FormResult>(await this.WebApiClient.Post("AuthorizeWeb", payWebRequest));
        }

        /// <summary>
        /// Pays the authorization.
        /// </summary>
        /// <param name="transactionId">The transaction identifier.</param>
        /// <param name="amount">The amount.</param>
        /// <returns>The return code</returns>
        [System.Obsolete("This method is obsolete, use the other method PayAuthorization instead.")]
        public async Task<int> PayAuthorization(int transactionId, decimal amount)
        {
            // Returns a return code in this obsolete overload, while the newer overload documents
            // a transaction id from the same action.
            return System.Text.Json.JsonSerializer.Deserialize<int>(await this.WebApiClient.Post("PayAuthorization", null, transactionId.ToString(), amount.ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Pays the authorization.
        /// </summary>
        /// <param name="transactionId">The transaction identifier.</param>
        /// <param name="amount">The amount.</param>
        /// <param name="pantheonCustomerId">The pantheon customer identifier.</param>
        /// <returns>The transaction id</returns>
        public async Task<int> PayAuthorization(int transactionId, decimal amount, short pantheonCustomerId)
        {
            // Path values go in the order transaction id, amount, customer id.
            return System.Text.Json.JsonSerializer.Deserialize<int>(await this.WebApiClient.Post("PayAuthorization", null, transactionId.ToString(), amount.ToString(CultureInfo.InvariantCulture), pantheonCustomerId.ToString()));
        }

        /// <summary>
        /// Cancels the authorization.
        /// </summary>
        /// <param name="transactionId">The transaction identifier.</param>
        /// <returns>The transaction id</returns>
        [System.Obsolete("This method is obsolete, use the other method CancelAuthorization instead.")]
        public async Task<int> CancelAuthorization(int transactionId)
        {
            // Obsolete overload without customer id; the newer one adds it as a further path
            // value.
            return System.Text.Json.JsonSerializer.Deserialize<int>(await this.WebApiClient.Post("CancelAuthorization", null, transactionId.ToString()));
        }

        /// <summary>
        /// Cancels the authorization.
        /// </summary>
        /// <param name="transactionId">The transaction identifier.</param>
        /// <param name="pantheonCustomerId">The pantheon customer identifier.</param>
        /// <returns>The transaction id</returns>
        public async Task<int> CancelAuthorization(int transactionId, short pantheonCustomerId)
        {
            // Path values go in the order transaction id, customer id.
            return System.Text.Json.JsonSerializer.Deserialize<int>(await this.WebApiClient.Post("CancelAuthorization", null, transactionId.ToString(), pantheonCustomerId.ToString()));
        }

        /// <summary>
        /// Updates the pending authorization.
        /// </summary>
        /// <param name="transactionId">The transaction identifier.</param>
        /// <param name="amount">The amount.</param>
        /// <returns>The modification was successful</returns>
        public async Task<bool> UpdatePendingAuthorization(int transactionId, decimal amount)
        {
            // This is the only amount-carrying call made with GET, so the transaction id and
            // amount travel as route or query values; the amount still needs the invariant culture
            // to keep a dot separator.
            return System.Text.Json.JsonSerializer.Deserialize<bool>(await this.WebApiClient.Get("UpdatePendingAuthorization", transactionId.ToString(), amount.ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Anonymize cards with their own identifier and their pantheon customer Id.
        /// </summary>
        /// <param name="cardsParameters">Card to anonymize with their parameters</param>
        /// <returns>List of card identifier not anonymized</returns>
        public async Task<List<int>> AnonymizeCards(List<CardToAnonymizeParameter> cardsParameters)
        {
            // The reply lists the ids that were not anonymized, so an empty list means every card
            // was processed.
            return System.Text.Json.JsonSerializer.Deserialize<List<int>>(await this.WebApiClient.Post("AnonymizeCards", cardsParameters));
        }

        /// <summary>
        /// Anonymize a card with it's id
        /// </summary>
        /// <param name="cardId">Card identifier.</param>
        public async Task AnonymizeCard(int cardId)
        {
            // The reply body is ignored; only a failure raised by the Get call reaches the caller.
            await this.WebApiClient.Get("AnonymizeCard", cardId.ToString());
        }
    }
}
