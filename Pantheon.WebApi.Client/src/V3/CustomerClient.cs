/*
 * Typed async client for the V3 customer service. Both constructors hand the path "V3/Customer" to
 * BaseClient. Each method sends an action name plus arguments through WebApiClient and parses the
 * reply with default System.Text.Json options. Unlike the V1 client, it has no active-flag or
 * host-type variants for the name list.
 */
using DaldeZo.Library.WebApi.Client;
using Pantheon.BusinessObject;
using Pantheon.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;

namespace Pantheon.WebApi.Client.V3 { 
    public class CustomerClient : BaseClient,  ICustomerClient
    {
        public CustomerClient(string baseUri, string login, string password) : base(baseUri, @"V3/Customer", login, password) { }
        public CustomerClient(string baseUri, string login, string password, string token, DateTime tokenExpiration) : base(baseUri, @"V3/Customer", login, password, token, tokenExpiration) { }

        /// <summary>
        /// Get the list of customer
        /// </summary>
        /// <returns>Dictionary with the code of customer and their name sorted by name</returns>
        public async Task<Dictionary<short, string>> ListIdWithName() => (JsonSerializer.Deserialize<Dictionary<string, string>>(
            await WebApiClient.Get("ListIdWithName"))).ToDictionary(obj => Convert.ToInt16(obj.Key), obj => obj.Value);

        public async Task<List<Customer>> List() => JsonSerializer.Deserialize<List<Customer>>(
          await WebApiClient.Get("List"));

        public async Task<List<Customer>> ListWithApiUrl() => JsonSerializer.Deserialize<List<Customer>>(
          await WebApiClient.Get("ListWithApiUrl"));

        /// <summary>
        /// Get the information of the customer
        /// </summary>
        /// <param name="id">Identifier of the customer</param>
        /// <returns>Actual information of the customer</returns>
        public async Task<Customer> Get(Int16 id) => JsonSerializer.Deserialize<Customer>(
            await WebApiClient.Get("Get", id.ToString()));

        /// <summary>
        /// The reply must be a JSON object with Key and Value properties, both numbers within Int16
        /// range.
        /// </summary>
        public async Task<KeyValuePair<Int16, Int16>> GetDayRateHours(Int16 id) => JsonSerializer.Deserialize<KeyValuePair<Int16, Int16>>(
            await WebApiClient.Get("GetDayRateHours", id.ToString()));


        public async Task<KeyValuePair<bool, string>> GetFentevelVersionAndUrl(short id) => JsonSerializer.Deserialize<KeyValuePair<bool, string>>(
            await WebApiClient.Get("GetFentevelVersionAndUrl", id.ToString()));

        /// <summary>
        /// Arguments are sent in order: id, then both enums by member name.
        /// </summary>
        public async Task<string> GetDefaultUrl(short id, CustomerUrlType customerUrlType, ApplicationTypeEntityEnum applicationType) => JsonSerializer.Deserialize<string>(
        await WebApiClient.Get("GetDefaultUrl", id.ToString(), customerUrlType.ToString(), applicationType.ToString()));

        /// <summary>
        /// Same call as V1's ListMultiClientCustomer, but against the V3 path; the flag is sent
        /// even when null.
        /// </summary>
        public async Task<KeyValuePair<int, List<Customer>>> ListMultiClientCustomer(bool? active) => JsonSerializer.Deserialize<KeyValuePair<int, List<Customer>>>(
           await WebApiClient.Get("ListMultiClientCustomer", active.ToString()));
    }
}
