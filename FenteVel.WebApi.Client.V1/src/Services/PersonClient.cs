using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using System;
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System.Threading;
using System.Web;

namespace FenteVel.WebApi.Client.V1.Services
{
    /// <summary>
    /// This client manages a customer's people and their badges. Impersonation is used only by
    /// Identify, which adds headers for the person given in asPerson. Mail addresses are
    /// URL-encoded before they go into the path, while badge numbers are sent as they are. Create
    /// and update calls build the customer id into the route text. Other calls pass it as the first
    /// path segment. SetBadgeIsExternal changes data but goes out as a GET.
    /// </summary>
    public class PersonClient : BaseClient, IPersonClient
    {
        /// <summary>
        /// Every call is routed under "V1/Services/Person" and authenticates with a login and
        /// password.
        /// </summary>
        public PersonClient(string baseUri, string login, string password, string forwardedFor = null) : base(baseUri, "V1/Services/Person", login, password, forwardedFor) { }

        /// <summary>
        /// This variant authenticates with a token and its expiration time. The route is the same.
        /// </summary>
        public PersonClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V1/Services/Person", token, tokenExpiration, forwardedFor) { }

        /// <summary>
        /// Create or update the specified Person
        /// </summary>
        /// <remarks>If the entity don't exist, he is created. Otherwise we update it.</remarks>
        /// <param name="pantheonCustomerId">The ID of the customer</param>
        /// <param name="itemToCreateOrUpdate">The person data to create or update</param>
        /// <returns>The created or updated Person</returns>
        public async Task<Person> CreateOrUpdate(short pantheonCustomerId, Person itemToCreateOrUpdate, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<Person>(await WebApiClient.Post($"CreateOrUpdate/{pantheonCustomerId}", itemToCreateOrUpdate, cancellationToken));

        /// <summary>
        /// Identify the person that rented the specified vehicle
        /// </summary>
        /// <param name="pantheonCustomerId">The ID of the customer</param>
        /// <param name="vehicleId">The ID of the vehicle</param>
        /// <param name="intersectDate">The date the vehicle rental must be intersected</param>
        /// <param name="asPerson">The ID of the person making the request</param>
        /// <returns>The Id of the identified person</returns>
        public async Task<Guid?> Identify(short pantheonCustomerId, Guid vehicleId, DateTime intersectDate, Guid? asPerson = null, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<Guid?>(await WebApiClient.Get("Identify", asPerson.ToImpersonateHeaders(), cancellationToken, pantheonCustomerId.ToString(), vehicleId.ToString(), intersectDate.ToString(DateFormat, CultureInfo.InvariantCulture)));

        /// <summary>
        /// Return the specified person
        /// </summary>
        /// <param name="pantheonCustomerId">The ID of the customer</param>
        /// <param name="personId">The ID of the person</param>
        /// <returns>The specified Person</returns>
        public async Task<Person> Get(short pantheonCustomerId, Guid personId, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<Person>(await WebApiClient.Get("Get", cancellationToken, pantheonCustomerId.ToString(), personId.ToString()));

        /// <summary>
        /// Create a associated person badge with the person id specified
        /// </summary>
        /// <param name="pantheonCustomerId">The ID of the customer</param>
        /// <param name="personId">The id of the person</param>
        /// <param name="badgeNumber">The badge number</param>
        public async Task CreateBadgeForPerson(short pantheonCustomerId, Guid personId, string badgeNumber, CancellationToken? cancellationToken = default)
            => await WebApiClient.Post($"CreateBadgeForPerson/{pantheonCustomerId}", null, cancellationToken, personId.ToString(), badgeNumber);

        /// <summary>
        /// Create a associated person badge with the person id specified
        /// </summary>
        /// <param name="pantheonCustomerId">The ID of the customer</param>
        /// <param name="personBadges">The item1(key) of this dictionary represente a badge Number and the item2(value) of the dictionary represente the person email</param>
        public async Task CreateBadgeForPersons(short pantheonCustomerId, List<KeyValuePair<string, string>> personBadges, CancellationToken? cancellationToken = default)
            => await WebApiClient.Post($"CreateBadgeForPersons/{pantheonCustomerId}", personBadges, cancellationToken);

        /// <summary>
        /// Delete a PersonBadge with the specified id
        /// </summary>
        /// <param name="pantheonCustomerId">The ID of the customer</param>
        /// <param name="badgeId">The id of person badge</param>
        /// <param name="personId">The id of the person</param>
        public async Task DeleteBadgeForPerson(short pantheonCustomerId, Guid badgeId, Guid personId, CancellationToken? cancellationToken = default)
            => await WebApiClient.Delete("DeleteBadgeForPerson", cancellationToken, pantheonCustomerId.ToString(), badgeId.ToString(), personId.ToString());

        /// <summary>
        /// List the badges associated to a person
        /// </summary>
        /// <param name="pantheonCustomerId">The ID of the customer</param>
        /// <param name="personId">The id of the person</param>
        public async Task<List<PersonBadge>> ListFromPersonId(short pantheonCustomerId, Guid personId, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<List<PersonBadge>>(await WebApiClient.Get("ListFromPersonId", cancellationToken, pantheonCustomerId.ToString(), personId.ToString()));

        /// <summary>
        /// Get the list of all badges that can be linked to a person
        /// </summary>
        /// <param name="pantheonCustomerId">The ID of the customer</param>
        public async Task<List<KeyValuePair<Person, List<PersonBadge>>>> ListPersonBadges(short pantheonCustomerId, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<List<KeyValuePair<Person, List<PersonBadge>>>>(await WebApiClient.Get("ListPersonBadges", cancellationToken, pantheonCustomerId.ToString()));

        /// <summary>
        /// Update if the personBadge is external or not
        /// </summary>
        /// <param name="pantheonCustomerId">The ID of the customer</param>
        /// <param name="personBadgeId">The id of person badge</param>
        /// <param name="isExternal">The data to set isExternal to</param>
        public async Task SetBadgeIsExternal(short pantheonCustomerId, Guid personBadgeId, bool isExternal, CancellationToken? cancellationToken = default)
            => await WebApiClient.Get("SetBadgeIsExternal", cancellationToken, pantheonCustomerId.ToString(), personBadgeId.ToString(), isExternal.ToString());

        /// <summary>
        /// Retrieve the Person from a variable email
        /// </summary>
        /// <param name="pantheonCustomerId">The ID of the customer</param>
        /// <param name="mail">The mail address of the person we want to search</param>
        public async Task<Person> GetFromMail(short pantheonCustomerId, string mail, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<Person>(await WebApiClient.Get("GetFromMail", cancellationToken, pantheonCustomerId.ToString(), HttpUtility.UrlEncode(mail)));

        /// <summary>
        /// List the administrators
        /// </summary>
        /// <param name="pantheonCustomerId">The ID of the customer</param>
        public async Task<List<Person>> ListAdministrators(short pantheonCustomerId, CancellationToken? cancellationToken = default)
            => JsonSerializerExtended.Deserialize<List<Person>>(await WebApiClient.Get("ListAdministrators", cancellationToken, pantheonCustomerId.ToString()));
    }
}
