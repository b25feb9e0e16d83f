/*
 * Wraps a remote customer service as typed async methods. Each call sends an action name and
 * string arguments through the inherited WebApiClient, then parses the returned text with default
 * System.Text.Json options, so property names must match case-sensitively. Both constructors hand
 * the fixed path "V1/Pantheon/Customer" to BaseClient. The four name-list methods share one
 * pattern: a nullable active flag picks between a filtered and an unfiltered action, and the
 * string-keyed JSON object is rebuilt with Int16 keys. ICustomerClient declares every method the
 * class defines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using DaldeZo.Library.WebApi.Client;
using Pantheon.BusinessObject;
using Pantheon.Entities;

namespace Pantheon.WebApi.Client.V1.Admin
{
    public class CustomerClient : BaseClient, ICustomerClient
    {
        public CustomerClient(string baseUri, string login, string password) : base(baseUri, @"V1/Pantheon/Customer", login, password) { }

        /// <summary>
        /// Passes an already issued token and its expiration to the base class along with the
        /// credentials.
        /// </summary>
        public CustomerClient(string baseUri, string login, string password, string token, DateTime tokenExpiration) : base(baseUri, @"V1/Pantheon/Customer", login, password, token, tokenExpiration) { }

        /// <summary>
        /// The reply must be a JSON array; a literal null body deserializes to null rather than to
        /// an empty list.
        /// </summary>
        public async Task<System.Collections.Generic.List<Pantheon.BusinessObject.Customer>> List() => JsonSerializer.Deserialize<System.Collections.Generic.List<Pantheon.BusinessObject.Customer>>(
            await WebApiClient.Get("List"));
        
        /// <summary>
        /// Get the list of customer
        /// </summary>
        /// <returns>Dictionary with the code of customer and their name sorted by name</returns>
        public async Task<System.Collections.Generic.Dictionary<Int16, String>> ListName(Boolean? active = null)
        {
            // Both branches below overwrite this initial value before it is read.
            String serializedDictionary = "";
            // A null flag uses the unfiltered action. True or false goes to the Active action as
            // "True" or "False", the text bool.ToString produces.
            if (active.HasValue)
            {
                serializedDictionary = await WebApiClient.Get("ListIdWithNameActive",  active.Value.ToString());
            }
            else
            {
                serializedDictionary = await WebApiClient.Get("ListIdWithName");
            }
            // JSON object keys are always strings, so each key is converted to Int16: "42" becomes
            // 42. A non-numeric key throws FormatException, and a key beyond 32767 throws
            // OverflowException. Keys such as "7" and "07" both become 7 and make ToDictionary
            // throw. A null reply body makes ToDictionary throw ArgumentNullException.
            return (JsonSerializer.Deserialize<System.Collections.Generic.Dictionary<String, String>>(serializedDictionary)).ToDictionary(obj => Convert.ToInt16(obj.Key), obj => obj.Value);
        }

        /// <summary>
        /// Get the list of customer
        /// </summary>
        /// <returns>Dictionary with the code of customer and their name sorted by name</returns>
        public async Task<System.Collections.Generic.Dictionary<Int16, String>> ListNameWithCallCenter(Boolean? active = null)
        {
            String serializedDictionary = "";
            if (active.HasValue)
            {
                serializedDictionary = await WebApiClient.Get("ListIdWithNameAndCallCenterActive", active.Value.ToString());
            }
            else
            {
                serializedDictionary = await WebApiClient.Get("ListIdWithNameAndCallCenter");
            }
            // The key conversion and its failure cases are the same as in ListName.
            return (JsonSerializer.Deserialize<System.Collections.Generic.Dictionary<String, String>>(serializedDictionary)).ToDictionary(obj => Convert.ToInt16(obj.Key), obj => obj.Value);
        }

        /// <summary>
        /// Get the list of customer filtered by type of pantheon host attached
        /// </summary>
        /// <returns>Dictionary with the code of customer and their name sorted by name</returns>
        public async Task<System.Collections.Generic.Dictionary<Int16, String>> ListName(CustomerHostType customerHostType, Boolean? active = null)
        {
            String serializedDictionary = "";
            // The host type is sent by its enum member name, ahead of the active flag when one is
            // given. The action names match the overload without a host type; only the argument
            // list grows.
            if (active.HasValue)
            {
                serializedDictionary = await WebApiClient.Get("ListIdWithNameActive", customerHostType.ToString(), active.Value.ToString());
            }
            else
            {
                serializedDictionary = await WebApiClient.Get("ListIdWithName", customerHostType.ToString());
            }
            return (JsonSerializer.Deserialize<System.Collections.Generic.Dictionary<String, String>>(serializedDictionary)).ToDictionary(obj => Convert.ToInt16(obj.Key), obj => obj.Value);
        }

        /// <summary>
        /// Get the list of customer with callcenter
        /// </summary>
        /// <returns>Dictionary with the code of customer and their name sorted by name</returns>
        public async Task<System.Collections.Generic.Dictionary<Int16, String>> ListNameWithCallCenter(CustomerHostType customerHostType, Boolean? active = null)
        {
            String serializedDictionary = "";
            // Same routing as the host-type ListName: the enum name goes first, then "True" or
            // "False" if a flag is set.
            if (active.HasValue)
            {
                serializedDictionary = await WebApiClient.Get("ListIdWithNameAndCallCenterActive", customerHostType.ToString(), active.Value.ToString());
            }
            else
            {
                serializedDictionary = await WebApiClient.Get("ListIdWithNameAndCallCenter", customerHostType.ToString());
            }
            return (JsonSerializer.Deserialize<System.Collections.Generic.Dictionary<String, String>>(serializedDictionary)).ToDictionary(obj => Convert.ToInt16(obj.Key), obj => obj.Value);
        }

        /// <summary>
        /// Get the information of the customer
        /// </summary>
        /// <param name="id">Identifier of the customer</param>
        /// <returns>Actual information of the customer</returns>
        public async Task<Customer> Get(Int16 id) => JsonSerializer.Deserialize<Customer>(
            await WebApiClient.Get("Get", id.ToString()));

        /// <summary>
        /// Get the if the customer has a full urbaine callcenter enabled
        /// </summary>
        /// <param name="id">Identifier of the customer</param>
        public async Task<Boolean> GetCallCenterEnabled(Int16 id) => JsonSerializer.Deserialize<Boolean>(
            await WebApiClient.Get("GetCallCenterEnabled", id.ToString()));

        /// <summary>
        /// Get the history file
        /// </summary>
        /// <param name="id">Identifier of the customer</param>
        public async Task<String> GetHistory(Int16 id) => JsonSerializer.Deserialize<String>(
            await WebApiClient.Get("GetHistory", id.ToString()));

        /// <summary>
        /// System.Text.Json reads a byte array from a Base64 JSON string, so the reply must be
        /// quoted Base64 text. For example, "AQID" yields the bytes 1, 2, 3. The file type is sent
        /// by its enum member name.
        /// </summary>
        public async Task<System.Byte[]> GetFileContent(Int16 id, CustomerFileType fileType) => JsonSerializer.Deserialize<System.Byte[]>(
            await WebApiClient.Get("GetFileContent", id.ToString(), fileType.ToString()));
        /// <summary>
        /// Posts the whole customer and returns the instance parsed from the reply, not the object
        /// that was passed in.
        /// </summary>
        public async Task<Customer> CreateOrUpdate(Customer itemToCreateOrUpdate) => JsonSerializer.Deserialize<Customer>(
            await WebApiClient.Post("CreateOrUpdate", itemToCreateOrUpdate));
        /// <summary>
        /// Uses Post, so the url travels as the request payload rather than as a Get argument. The
        /// reply must be a bare JSON number within Int16 range.
        /// </summary>
        public async Task<Int16> GetCustomerIdForWebsiteCarSharingManagement(String url) => JsonSerializer.Deserialize<Int16>(
            await WebApiClient.Post("GetCustomerIdForWebsiteCarSharingManagement", url));
        public async Task<System.Collections.Generic.List<Pantheon.BusinessObject.CustomerFile>> ListDocumentationForCustomer(Int16 id) => JsonSerializer.Deserialize<System.Collections.Generic.List<Pantheon.BusinessObject.CustomerFile>>(
           await WebApiClient.Get("ListDocumentationForCustomer", id.ToString()));

	    /// <summary>
	    /// Unlike the other methods, returns the reply text unparsed and leaves deserializing the
	    /// search result to the caller.
	    /// </summary>
	    public async Task<String> SearchAsString(Pantheon.BusinessObject.CustomerSearchParameter customerSearchParameter) => await WebApiClient.Post("Search", customerSearchParameter);

        public async Task<System.Collections.Generic.List<Pantheon.BusinessObject.PreRegistrationTemplate>> GetDefaultTemplate() => JsonSerializer.Deserialize<System.Collections.Generic.List<Pantheon.BusinessObject.PreRegistrationTemplate>>(
            await WebApiClient.Get("GetDefaultTemplate"));

        [Obsolete("Use data from the Customer objet directly since the version number can now be set for a specific customer")]
        public async Task<String> GetMinimalApplicationVersion() => JsonSerializer.Deserialize<String>(
            await WebApiClient.Get("GetMinimalApplicationVersion"));

        /// <summary>
        /// Unlike ListName, a null flag is not routed to a different action; active.ToString() is
        /// sent in every case. The reply is read as a KeyValuePair, so it must be a JSON object
        /// with Key and Value properties.
        /// </summary>
        public async Task<KeyValuePair<int, List<Customer>>> ListMultiClientCustomer(bool? active) => JsonSerializer.Deserialize<KeyValuePair<int, List<Customer>>>(
           await WebApiClient.Get("ListMultiClientCustomer", active.ToString()));
    }
    
    /// <summary>
    /// Lets callers depend on this contract rather than on CustomerClient itself. Any change to a
    /// method signature must be made here as well.
    /// </summary>
    public interface ICustomerClient
    {
        Task<Int16> GetCustomerIdForWebsiteCarSharingManagement(String url);
        Task<System.Collections.Generic.List<Pantheon.BusinessObject.Customer>> List();
        Task<System.Collections.Generic.Dictionary<Int16, String>> ListName(Boolean? active = null);
        Task<System.Collections.Generic.Dictionary<Int16, String>> ListNameWithCallCenter(Boolean? active = null);
        Task<System.Collections.Generic.Dictionary<Int16, String>> ListName(CustomerHostType customerHostType, Boolean? active = null);
        Task<System.Collections.Generic.Dictionary<Int16, String>> ListNameWithCallCenter(CustomerHostType customerHostType, Boolean? active = null);
        Task<Customer> Get(Int16 id);
        Task<Boolean> GetCallCenterEnabled(Int16 id);
        Task<String> GetHistory(Int16 id);
        Task<System.Byte[]> GetFileContent(Int16 id, CustomerFileType fileType);
        Task<Customer> CreateOrUpdate(Customer itemToCreateOrUpdate);
        Task<System.Collections.Generic.List<Pantheon.BusinessObject.CustomerFile>> ListDocumentationForCustomer(Int16 id);
        Task<String> SearchAsString(Pantheon.BusinessObject.CustomerSearchParameter customerSearchParameter);
        Task<System.Collections.Generic.List<Pantheon.BusinessObject.PreRegistrationTemplate>> GetDefaultTemplate();

        [Obsolete("Use data from the Customer objet directly since the version number can now be set for a specific customer")]
        Task<String> GetMinimalApplicationVersion();
        Task<System.Collections.Generic.KeyValuePair<int, List<Customer>>> ListMultiClientCustomer(bool? active);
    }
}
