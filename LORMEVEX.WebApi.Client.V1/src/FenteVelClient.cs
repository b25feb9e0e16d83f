using LORMEVEX.BusinessObject;
using LORMEVEX.Entities;
using DaldeZo.Library.WebApi.Client;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;

namespace LORMEVEX.WebApi.Client.V1
{
    /// <summary>
    /// The service client
    /// </summary>
    public class FenteVelClient : BaseClient, IFentevelClient
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FenteVelClient" /> class.
        /// </summary>
        /// <param name="baseUri">The base URI.</param>
        /// <param name="login">The login.</param>
        /// <param name="password">The password.</param>
        public FenteVelClient(string baseUri, string login, string password) : base(baseUri, "V1/e-colibri", login, password)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FenteVelClient" /> class.
        /// </summary>
        /// <param name="baseUri">The base URI.</param>
        /// <param name="login">The login.</param>
        /// <param name="password">The password.</param>
        /// <param name="token">The token.</param>
        /// <param name="tokenExpiration">The token expiration.</param>
        public FenteVelClient(string baseUri, string login, string password, string token, System.DateTime tokenExpiration) : base(baseUri, "V1/e-colibri", login, password, token, tokenExpiration)
        {
        }

        /// <summary>
        /// Gets the location list for a pantheon customer.
        /// </summary>
        /// <param name="pantheonCustomerId">The identifier.</param>
        /// <returns></returns>
        public async Task<List<LocationBase>> List(short pantheonCustomerId)
        {
            // The customer id travels as a path segment of the "List" action, so the server reads
            // it from the URL and not from a body. The response is JSON text that is turned into
            // base location records.
            return JsonSerializer.Deserialize<List<LocationBase>>(await WebApiClient.Get("List", pantheonCustomerId.ToString()));
        }

        /// <summary>
        /// List locations from id list.
        /// </summary>
        /// <param name="listId">The list id.</param>
        /// <param name="pantheonCustomerId">The pantheon customer id.</param>
        /// <returns>
        ///   <br />
        /// </returns>
        public async Task<List<LocationBase>> List(short pantheonCustomerId, List<int> listId)
        {
            // The id list goes in the request body and the customer id follows as a path segment.
            // Both must be given, because this overload is the only way here to restrict the
            // listed ids to one customer.
            return JsonSerializer.Deserialize<List<LocationBase>>(await WebApiClient.Post("ListFromIdList", listId,pantheonCustomerId.ToString()));
        }

        /// <summary>
        /// Lists the specified pantheon customer identifier.
        /// </summary>
        /// <param name="pantheonCustomerId">The pantheon customer identifier.</param>
        /// <param name="locationType">Type of the location.</param>
        /// <returns></returns>
        public async Task<List<LocationBase>> List(short pantheonCustomerId, LocationTypeEntityEnum locationType)
        {
            // An enum's ToString gives the member name for a defined value, not its number, so the
            // server gets the type by name. An undefined numeric value would be sent as digits
            // instead.
            return JsonSerializer.Deserialize<List<LocationBase>>(await WebApiClient.Get("ListFromLocationType", locationType.ToString(), pantheonCustomerId.ToString()));
        }

        /// <summary>
        /// Gets the location.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public async Task<Location> Get(int id)
        {
            // This is the same "Get" action as the customer overload below, but with one segment.
            // The server tells the two apart by the number of path segments.
            return JsonSerializer.Deserialize<Location>(await WebApiClient.Get("Get", id.ToString()));
        }

        /// <summary>
        /// Gets location from customer.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="pantheonCustomerId">The pantheon customer identifier.</param>
        /// <returns>
        ///   <br />
        /// </returns>
        public async Task<Location> Get(int id, short pantheonCustomerId)
        {
            // The id comes before the customer id. Swapping them would still build a valid URL but
            // would ask for a different record.
            return JsonSerializer.Deserialize<Location>(await WebApiClient.Get("Get", id.ToString(), pantheonCustomerId.ToString()));
        }

        /// <summary>
        /// Gets the history.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public async Task<string> GetHistory(int id)
        {
            // The body is a JSON string literal, so deserializing to string removes the
            // surrounding quotes and unescapes the content. Reading the raw response would keep
            // them.
            return JsonSerializer.Deserialize<string>(await WebApiClient.Get("GetHistory", id.ToString()));
        }

        /// <summary>
        /// Creates or updates the specified item to create or update.
        /// </summary>
        /// <param name="itemToCreateOrUpdate">The item to create or update.</param>
        /// <returns></returns>
        public async Task<Location> CreateOrUpdate(Location itemToCreateOrUpdate)
        {
            // The location is sent paired with this client's login. The server therefore receives
            // who made the change together with the item; the login is never taken from the
            // location itself.
            return JsonSerializer.Deserialize<Location>(await WebApiClient.Post("CreateOrUpdate", new KeyValuePair<Location, string>(itemToCreateOrUpdate, Login)));
        }

        /// <summary>
        /// Deletes the specified identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public async Task<bool> Delete(int id)
        {
            // No body is sent; the id is the only input. The server's JSON true or false is
            // returned as is, so a non-boolean reply makes deserialization throw.
            return JsonSerializer.Deserialize<bool>(await WebApiClient.Put("Delete", null, id.ToString()));
        }
    }
}
