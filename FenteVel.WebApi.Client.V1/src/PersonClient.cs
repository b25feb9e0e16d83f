/*
 * Wraps the person endpoints of a web API in typed async methods. Each method forwards to the
 * inherited WebApiClient with an action name and, for most of them, turns the reply text into an
 * object with JsonSerializerExtended. Both constructors fix the route to "V1/Person" and differ
 * only in what they hand the base class: a login and password, or a token with its expiry, plus an
 * optional forwardedFor. Identifiers go as Guid.ToString() strings after the cancellation token,
 * while larger inputs such as a Person or a search parameter go as the body. Methods that return
 * only Task await the call and drop its reply.
 */
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.Account;
using FenteVel.BusinessObject.Link;
using FenteVel.Entities;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <inheritdoc cref="IPersonClient" />
    public class PersonClient : BaseClient, IPersonClient
    {
        #region constructors

        /// <inheritdoc />
        public PersonClient(string baseUri, string login, string password, string forwardedFor = null) : base(baseUri, "V1/Person", login, password, forwardedFor) { }

        /// <inheritdoc />
        public PersonClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V1/Person", token, tokenExpiration, forwardedFor) { }

        #endregion

        #region public methods

        /// <inheritdoc />
        public async Task<Person> CreateOrUpdateCurrentPerson(Person itemToCreateOrUpdate, CancellationToken? cancellationToken = null)
        {
            // The four CreateOrUpdate methods share this shape and differ only in action name. The
            // Person is sent as the body, and the value returned is a new instance deserialized
            // from the reply, not the object the caller passed in.
            var data = await WebApiClient.Post("CreateOrUpdateCurrentPerson", itemToCreateOrUpdate, cancellationToken);
            return JsonSerializerExtended.Deserialize<Person>(data);
        }

        /// <inheritdoc />
        public async Task<Person> CreateOrUpdateAsSubscriber(Person itemToCreateOrUpdate, CancellationToken? cancellationToken = null)
        {
            var data = await WebApiClient.Post("CreateOrUpdateAsSubscriber", itemToCreateOrUpdate, cancellationToken);
            return JsonSerializerExtended.Deserialize<Person>(data);
        }

        /// <inheritdoc />
        public async Task<Person> CreateOrUpdateSupervisor(Person itemToCreateOrUpdate, CancellationToken? cancellationToken = null)
        {
            var data = await WebApiClient.Post("CreateOrUpdateSupervisor", itemToCreateOrUpdate, cancellationToken);
            return JsonSerializerExtended.Deserialize<Person>(data);
        }

        /// <inheritdoc />
        public async Task<Person> CreateOrUpdateAdministrator(Person itemToCreateOrUpdate, CancellationToken? cancellationToken = null)
        {
            var data = await WebApiClient.Post("CreateOrUpdateAdministrator", itemToCreateOrUpdate, cancellationToken);
            return JsonSerializerExtended.Deserialize<Person>(data);
        }

        /// <inheritdoc />
        public async Task DeletePerson(Guid personId, CancellationToken? cancellationToken = null)
        {
            // The id is a trailing string argument, not a body. The reply is discarded, and any
            // exception from the call reaches the caller through the await.
            await WebApiClient.Delete("DeletePerson", cancellationToken, personId.ToString());
        }

        /// <inheritdoc />
        public async Task RequestDeletePerson(CancellationToken? cancellationToken = null)
        {
            // Unlike DeletePerson, no id is sent: the request carries only the action name, so
            // nothing in this method chooses which person it concerns.
            await WebApiClient.Delete("RequestDeletePerson", cancellationToken);
        }

        /// <inheritdoc />
        public async Task<Person> GetCurrentPerson(CancellationToken? cancellationToken = null)
        {
            // Takes no id, so the person returned is not selected by any argument here. GetPerson
            // below fetches by explicit id instead.
            var data = await WebApiClient.Get("GetCurrentPerson", cancellationToken);
            return JsonSerializerExtended.Deserialize<Person>(data);
        }

        /// <inheritdoc />
        public async Task<string> GetHistory(Guid personId, CancellationToken? cancellationToken = null)
        {
            var data = await WebApiClient.Get("GetHistory", cancellationToken, personId.ToString());
            // Deserializing to string unwraps a JSON string value in the reply. ExportData and
            // CheckIdentity below skip this step and return the reply text exactly as received.
            return JsonSerializerExtended.Deserialize<string>(data);
        }

        /// <inheritdoc />
        public async Task<Person> GetPerson(Guid personId, CancellationToken? cancellationToken = null)
        {
            var data = await WebApiClient.Get("GetPerson", cancellationToken, personId.ToString());
            return JsonSerializerExtended.Deserialize<Person>(data);
        }

        /// <inheritdoc />
        public async Task<Person> GetPerson(Guid personId, Link<Person> link, CancellationToken? cancellationToken = null)
        {
            // The trailing arguments go in the order person id, then link.ToString(). A null link
            // throws NullReferenceException before any request is made.
            var data = await WebApiClient.Get("GetPerson", cancellationToken, personId.ToString(), link.ToString());
            return JsonSerializerExtended.Deserialize<Person>(data);
        }

        /// <inheritdoc />
        public async Task<PersonDriverLicense> GetCurrentPersonDriverLicense(Guid licenseId, CancellationToken? cancellationToken = null)
        {
            // Takes only a license id, while GetPersonDriverLicense below sends both the person id
            // and the license id, in that order.
            var data = await WebApiClient.Get("GetCurrentPersonDriverLicense", cancellationToken, licenseId.ToString());
            return JsonSerializerExtended.Deserialize<PersonDriverLicense>(data);
        }

        /// <inheritdoc />
        public async Task<PersonDriverLicense> GetPersonDriverLicense(Guid personId, Guid licenseId, CancellationToken? cancellationToken = null)
        {
            var data = await WebApiClient.Get("GetPersonDriverLicense", cancellationToken, personId.ToString(), licenseId.ToString());
            return JsonSerializerExtended.Deserialize<PersonDriverLicense>(data);
        }

        /// <inheritdoc />
        public async Task<PersonRequiredDocumentation> GetPersonRequiredDocumentation(Guid personId, Guid documentId, CancellationToken? cancellationToken = null)
        {
            var data = await WebApiClient.Get("GetPersonRequiredDocumentation", cancellationToken, personId.ToString(), documentId.ToString());
            return JsonSerializerExtended.Deserialize<PersonRequiredDocumentation>(data);
        }

        /// <inheritdoc />
        public async Task<Person> GetPersonAdministrator(Guid personId, CancellationToken? cancellationToken = null)
        {
            var data = await WebApiClient.Get("GetPersonAdministrator", cancellationToken, personId.ToString());
            return JsonSerializerExtended.Deserialize<Person>(data);
        }

        /// <inheritdoc />
        public async Task<string> SearchAsString(PersonSearchParameter personSearchParameter, CancellationToken? cancellationToken = null)
        {
            // Returns the raw reply text without deserializing it, leaving the parsing of results
            // to the caller. The action sent is "Search", not the method name.
            return await WebApiClient.Post("Search", personSearchParameter, cancellationToken);
        }

        /// <inheritdoc />
        public async Task<string> ListSuscriberToValidateAsString(PersonSearchParameter personSearchParameter, CancellationToken? cancellationToken = default)
        {
            // Same pattern as SearchAsString: the search parameter is the body and the text comes
            // back unparsed.
            return await WebApiClient.Post("ListSuscriberToValidate", personSearchParameter, cancellationToken);
        }

        /// <inheritdoc />
        public async Task<List<KeyValuePair<Guid, string>>> SearchFromName(string searchValue, int take = 5, CancellationToken? cancellationToken = null)
        {
            // Here the search text itself is the body and take goes as a trailing string, so with
            // the default a call sends "5". The reply is read as a list of Guid and string pairs.
            var data = await WebApiClient.Post("SearchFromName", searchValue, cancellationToken, take.ToString());
            return JsonSerializerExtended.Deserialize<List<KeyValuePair<Guid, string>>>(data);
        }

        /// <inheritdoc />
        public async Task<KeyValuePair<Guid, string>> GetFromEmail(string email, CancellationToken? cancellationToken = null)
        {
            // The email is passed through unchanged as the trailing argument, with no formatting
            // in this method. The reply is deserialized into a single Guid and string pair.
            var data = await WebApiClient.Get("GetFromEmail", cancellationToken, email);
            return JsonSerializerExtended.Deserialize<KeyValuePair<Guid, string>>(data);
        }

        /// <inheritdoc />
        public async Task SendNotifyRegistration(Guid personId, CancellationToken? cancellationToken = null)
        {
            // Uses Get even though the method returns nothing; the reply is awaited and discarded.
            await WebApiClient.Get("SendNotifyRegistration", cancellationToken, personId.ToString());
        }

        /// <inheritdoc />
        public async Task ResendValidationToken(Register register, CancellationToken? cancellationToken = null)
        {
            await WebApiClient.Post("ResendValidationToken", register, cancellationToken);
        }

        /// <inheritdoc />
        public async Task<Person> GetEfleetPersonFromVehicle(Guid vehicleId, CancellationToken? cancellationToken = null)
        {
            var data = await WebApiClient.Get("GetEfleetPersonFromVehicle", cancellationToken, vehicleId.ToString());
            return JsonSerializerExtended.Deserialize<Person>(data);
        }

        /// <inheritdoc />
        public async Task<KeyValuePair<bool, string>> SetSubscriberRole(Guid personId, PersonRoleType role, CancellationToken? cancellationToken = default)
        {
            // The role is cast to byte before ToString, so it travels as its numeric value. For
            // example, a member whose underlying value is 2 is sent as "2", not by name, which
            // differs from ListForType in RateCategoryClient. The reply is read as a bool and
            // string pair.
            var data = await WebApiClient.Get("SetSubscriberRole", cancellationToken, personId.ToString(), ((byte)role).ToString());
            return JsonSerializerExtended.Deserialize<KeyValuePair<bool, string>>(data);
        }

        /// <inheritdoc />
        public async Task AddOrganizationForBookingAssistant(Guid personId, Guid organizationId, CancellationToken? cancellationToken = null)
        {
            // Posts a null body, with both ids as trailing arguments in the order personId then
            // organizationId. DeleteOrganizationForBookingAssistant below uses Post with the same
            // layout rather than Delete.
            await WebApiClient.Post("AddOrganizationForBookingAssistant", null, cancellationToken, personId.ToString(), organizationId.ToString());
        }

        /// <inheritdoc />
        public async Task DeleteOrganizationForBookingAssistant(Guid personId, Guid organizationId, CancellationToken? cancellationToken = null)
        {
            await WebApiClient.Post("DeleteOrganizationForBookingAssistant", null, cancellationToken, personId.ToString(), organizationId.ToString());
        }

        /// <inheritdoc />
        public async Task<(byte[] fileContent, string mediaType, string filename)> ExportSubscriber(PersonSearchParameter personSearchParameter, CancellationToken? cancellationToken = null)
        {
            // PostFileContent yields the file bytes, media type and file name as a tuple, which is
            // passed straight through. cancellationToken is given by name, so any other optional
            // parameters of PostFileContent keep their defaults.
            return await WebApiClient.PostFileContent("ExportSubscriber", personSearchParameter, cancellationToken: cancellationToken);
        }

        /// <inheritdoc />
        public async Task<(byte[] fileContent, string mediaType, string filename)> ExportSupervisor(PersonSearchParameter personSearchParameter, CancellationToken? cancellationToken = default)
        {
            return await WebApiClient.PostFileContent("ExportSupervisor", personSearchParameter, cancellationToken: cancellationToken);
        }

        /// <inheritdoc />
        public async Task<string> ExportData(Guid personId, CancellationToken? cancellationToken = default)
        {
            // Returns the reply text as received, with no deserialization, as does CheckIdentity
            // below.
            return await WebApiClient.Get("ExportData", cancellationToken, personId.ToString());
        }

        /// <inheritdoc />
        public async Task<List<PersonBase>> SearchSubscribersForBookingAssistant(PersonSearchParameter personSearchParameter, CancellationToken? cancellationToken = default)
        {
            var data = await WebApiClient.Post("SearchSubscribersForBookingAssistant", personSearchParameter, cancellationToken);
            // The search parameter is the body, as in SearchAsString, but here the reply is parsed
            // into a list of PersonBase rather than handed back as text.
            return JsonSerializerExtended.Deserialize<List<PersonBase>>(data);
        }

        /// <inheritdoc />
        public async Task<string> CheckIdentity(Guid personId, CancellationToken? cancellationToken = default)
        {
            return await WebApiClient.Get("CheckIdentity", cancellationToken, personId.ToString());
        }

        /// <inheritdoc />
        public async Task<Dictionary<string, string>> ImportPersonsToContract(byte[] fileToImport, Guid contractId, CancellationToken? cancellationToken = default)
        {
            // The file bytes are the body and the contract id is the trailing argument. The reply
            // is read as a string-to-string dictionary.
            var data = await WebApiClient.Post("ImportPersonsToContract", fileToImport, cancellationToken, contractId.ToString());
            return JsonSerializerExtended.Deserialize<Dictionary<string, string>>(data);
        }

        /// <inheritdoc />
        public async Task AcceptCarpoolingDestination(CancellationToken? cancellationToken = default)
        {
            // Posts with neither a body nor an id, as does AcceptCarpoolingPreferences below; the
            // reply is discarded.
            await WebApiClient.Post("AcceptCarpoolingDestination", null, cancellationToken);
        }

        /// <inheritdoc />
        public async Task AcceptCarpoolingPreferences(CancellationToken? cancellationToken = default)
        {
            await WebApiClient.Post("AcceptCarpoolingPreferences", null, cancellationToken);
        }
        #endregion
    }
}
