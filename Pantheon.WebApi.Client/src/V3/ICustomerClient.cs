/*
 * Contract that the V3 CustomerClient implements. It shares its name with the V1 ICustomerClient,
 * but it lives in the V3 namespace, so the two are unrelated types. short and Int16 are the same
 * type, so Get(short) matches the class's Get(Int16).
 */
using DaldeZo.Library.WebApi.Client;
using Pantheon.BusinessObject;
using Pantheon.Entities;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;

namespace Pantheon.WebApi.Client.V3
{   
    public interface ICustomerClient
    {
        Task<Dictionary<short, string>> ListIdWithName();
        Task<Customer> Get(short id);
        Task<List<Customer>> List();
        Task<List<Customer>> ListWithApiUrl();
        Task<KeyValuePair<Int16, Int16>> GetDayRateHours(Int16 id);
        Task<KeyValuePair<bool,string>> GetFentevelVersionAndUrl(short id);
        Task<string> GetDefaultUrl(short id, CustomerUrlType customerUrlType, ApplicationTypeEntityEnum applicationType);
        Task<KeyValuePair<int, List<Customer>>> ListMultiClientCustomer(bool? active);
    }
}
