/*
 * Client for the V5/e-Colibri web service, covering models, booking-date checks, rates, mobility
 * costs and accounting exports, invoices, number prefixes and templates. Each method turns its
 * scalar arguments into an ordered string array of positional values and may put one object in the
 * request body. It then calls the inherited WebApiClient with GET, POST, DELETE or POST with a
 * language, and parses the response text with System.Text.Json. The positional order must match
 * what the service expects. Empty replies, wrapped KeyValuePair results and parse failures are
 * handled method by method, not in one uniform way.
 */
namespace ENvoice.WebApi.Client.V5
{
    using ENvoice.BusinessObject;
    using ENvoice.Entities;
    using DaldeZo.Library.WebApi.Client;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Threading.Tasks;
    using System.Text.Json;

    #region V5 as new class
    /// <summary>
    /// Declares no fields of its own. Every call shares the WebApiClient and DateFormat inherited
    /// from BaseClient.
    /// </summary>
    public class FenteVelClient : BaseClient, IFenteVelClient
    {
        /// <summary>
        /// All actions resolve under the V5/e-Colibri route, which is handed to BaseClient along
        /// with the credentials.
        /// </summary>
        public FenteVelClient(string baseUri, string login, string password) : base(baseUri, "V5/e-Colibri", login, password) 
        {
        }
        public async Task<Model> GetModel(int id)
        {
            var result = await this.WebApiClient.Get("GetModel", new string[1] { id.ToString() });
            return System.Text.Json.JsonSerializer.Deserialize<Model>(result);
        }

        public async Task<List<Model>> ListModels()
        {
            var result = await this.WebApiClient.Get("ListModels", new string[0]);
            return System.Text.Json.JsonSerializer.Deserialize<List<Model>>(result);
        }

        /// <summary>
        /// Nine positional values go out in fixed order. The dates use DateFormat with the current
        /// culture, the bools are sent as "True"/"False", and planningBlocked defaults to false, so
        /// "False" is sent when it is omitted.
        /// </summary>
        public async Task<BookingDates> CheckBookingDates(int id, DateTime startDate, DateTime endDate, int locationId, bool hasTolerance, bool isFutureOnly, int bookingMaxDuration, int bookingLimitDate, bool planningBlocked = false)
        {
            var result = await this.WebApiClient.Get("CheckBookingDates", new string[9] { id.ToString(), startDate.ToString(this.DateFormat), endDate.ToString(this.DateFormat), locationId.ToString(), hasTolerance.ToString(), isFutureOnly.ToString(), bookingMaxDuration.ToString(), bookingLimitDate.ToString(), planningBlocked.ToString() });
            return System.Text.Json.JsonSerializer.Deserialize<BookingDates>(result);
        }

        /// <summary>
        /// Sends the same nine positional values as the GET overload, but switches to POST so the
        /// time zone object can travel as the body.
        /// </summary>
        public async Task<BookingDates> CheckBookingDates(int id, DateTime startDate, DateTime endDate, int locationId, bool hasTolerance, bool isFutureOnly, int bookingMaxDuration, int bookingLimitDate, LORMEVEX.BusinessObject.TimeZone timeZoneLocation, bool planningBlocked = false)
        {
            var result = await this.WebApiClient.Post("CheckBookingDates", timeZoneLocation, new string[9] { id.ToString(), startDate.ToString(this.DateFormat), endDate.ToString(this.DateFormat), locationId.ToString(), hasTolerance.ToString(), isFutureOnly.ToString(), bookingMaxDuration.ToString(), bookingLimitDate.ToString(), planningBlocked.ToString() });
            return System.Text.Json.JsonSerializer.Deserialize<BookingDates>(result);
        }

        /// <summary>
        /// The service answers with a KeyValuePair whose Key is a bool. Only Value is returned, so
        /// the flag never reaches the caller.
        /// </summary>
        public async Task<Rate> CreateOrUpdateRate(Rate rate)
        {
            var result = await this.WebApiClient.Post("CreateOrUpdateRate", rate, new string[0]);
            var ret = System.Text.Json.JsonSerializer.Deserialize<KeyValuePair<bool, Rate>>(result);
            return ret.Value;
        }

        public async Task<Rate> GetRate(int id)
        {
            var result = await this.WebApiClient.Get("GetRate", new string[1] { id.ToString() });
            return System.Text.Json.JsonSerializer.Deserialize<Rate>(result);
        }


        /// <summary>
        /// The history arrives as a JSON string and is unwrapped by deserializing to string.
        /// </summary>
        public async Task<string> GetRateHistory(int id)
        {
            var result = await this.WebApiClient.Get("GetRateHistory", new string[1] { id.ToString() });
            return System.Text.Json.JsonSerializer.Deserialize<string>(result);
        }

        public async Task<List<Rate>> ListRates()
        {
            var result = await this.WebApiClient.Get("ListRates", new string[0]);
            return System.Text.Json.JsonSerializer.Deserialize<List<Rate>>(result);
        }

        /// <summary>
        /// Uses the same ListRates action name as the parameterless overload, but as a POST, so the
        /// ids travel in the body rather than as positional values.
        /// </summary>
        public async Task<List<Rate>> ListRates(List<int> ids)
        {
            var result = await this.WebApiClient.Post("ListRates", ids, new string[0]);
            return System.Text.Json.JsonSerializer.Deserialize<List<Rate>>(result);
        }

        /// <summary>
        /// Uses the DELETE verb and ignores any reply.
        /// </summary>
        public async Task DeleteRate(int id)
        {
            await this.WebApiClient.Delete("DeleteRate", new string[1] { id.ToString() });
        }

        /// <summary>
        /// The dictionary maps each Guid to a list of ints and is sent whole as the POST body. The
        /// reply is read as a list of Guids.
        /// </summary>
        public async Task<List<Guid>> FilterActiveRateTypes(Dictionary<Guid, List<int>> rateTypes)
        {
            var result = await this.WebApiClient.Post("FilterActiveRateTypes", rateTypes, new string[0]);
            return System.Text.Json.JsonSerializer.Deserialize<List<Guid>>(result);
        }

        public async Task<List<RateTypeAvailibility>> FilterActiveRateTypesAndSetAvailability(Dictionary<Guid, List<int>> rateTypes)
        {
            var result = await this.WebApiClient.Post("FilterActiveRateTypesAndSetAvailability", rateTypes, new string[0]);
            return System.Text.Json.JsonSerializer.Deserialize<List<RateTypeAvailibility>>(result);
        }

        /// <summary>
        /// Dates use DateFormat with InvariantCulture, so the text does not change with the thread
        /// culture. The reply is a bare JSON true or false.
        /// </summary>
        public async Task<bool> AnyActiveRate(List<int> ids, DateTime start, DateTime end)
        {
            var result = await this.WebApiClient.Post("AnyActiveRate", ids, new string[2] { start.ToString(this.DateFormat, CultureInfo.InvariantCulture), end.ToString(this.DateFormat, CultureInfo.InvariantCulture) });
            return System.Text.Json.JsonSerializer.Deserialize<bool>(result);
        }

        /// <summary>
        /// The eleven arguments are packed in the same order into a PriceComputingData body. As
        /// with rates, only the Value of the returned KeyValuePair is kept.
        /// </summary>
        public async Task<Price> ComputePrice(short pantheonCustomerId, int modelId, int rateId, DateTime theoreticalStartTime, DateTime theoreticalEndTime, DateTime startTime, DateTime endTime, int km, int kmLimit, int groupId, int categoryId)
        {
            var param = new PriceComputingData(pantheonCustomerId, modelId, rateId, theoreticalStartTime, theoreticalEndTime, startTime, endTime, km, kmLimit, groupId, categoryId);
            var result = await this.WebApiClient.Post("ComputePrice", param, new string[0]);
            var ret = System.Text.Json.JsonSerializer.Deserialize<KeyValuePair<bool, Price>>(result);
            return ret.Value;
        }

        /// <summary>
        /// invoiceTime is copied into the request, as in the longer overload.
        /// </summary>
        public async Task<MobilityCost> ComputtalraLorCost(short pantheonCustomerId, DateTime theoreticalStartTime, DateTime theoreticalEndTime, DateTime startTime, DateTime endTime, int km, MobilityCostVehicleCategory category, bool isConnected, bool isMaintenance, DateTime? invoiceTime = null)
        {
            // Unlike the longer overload, no booking id is sent as a positional value, and an
            // empty reply is not checked before Deserialize.
            MobilityCostComputingData param = new MobilityCostComputingData(pantheonCustomerId, theoreticalStartTime, theoreticalEndTime, startTime, endTime, km, category, isConnected, isMaintenance) { InvoiceTime = invoiceTime };
            var serializableResult = await this.WebApiClient.Post("ComputtalraLorCost", param, new string[0]);
            return System.Text.Json.JsonSerializer.Deserialize<MobilityCost>(serializableResult);
        }
        /// <summary>
        /// Posts a batch keyed by Guid and discards any reply, so no costs come back from this
        /// call.
        /// </summary>
        public async Task ComputtalraLorCostRange(Dictionary<Guid, MobilityCostComputingData> data)
        {
            await this.WebApiClient.Post("ComputtalraLorCostRange", data, new string[0]);
        }

        public async Task<MobilityCost> ComputtalraLorCost(short pantheonCustomerId, Guid bookingId, string bookingCode, string activityCenter, string activityCenterComplement, string attachmentCenter, DateTime theoreticalStartTime, DateTime theoreticalEndTime, DateTime startTime, DateTime endTime, int km, MobilityCostVehicleCategory category, bool isConnected, bool isMaintenance, DateTime? invoiceTime = null)
        {
            // IsMaintenance goes to the constructor and is set again in the initializer with the
            // same value. The booking id is the only positional value.
            MobilityCostComputingData param = new MobilityCostComputingData(pantheonCustomerId, theoreticalStartTime, theoreticalEndTime, startTime, endTime, km, category, isConnected, isMaintenance) { ActivityCenter = activityCenter, ActivityCenterComplement = activityCenterComplement, AttachmentCenter = attachmentCenter, BookingCode = bookingCode, IsMaintenance = isMaintenance, InvoiceTime = invoiceTime };
            var serializableResult = await this.WebApiClient.Post("ComputtalraLorCost", param, new string[1] { bookingId.ToString() });
            // An empty reply yields null rather than being parsed, since System.Text.Json throws
            // on empty input.
            if (!String.IsNullOrEmpty(serializableResult))
            {
                return System.Text.Json.JsonSerializer.Deserialize<MobilityCost>(serializableResult);
            }
            return null;
        }

        /// <summary>
        /// Sends customer id then booking id, in that order, and returns null when the reply is
        /// empty.
        /// </summary>
        public async Task<MobilityCost> GetMobilityCost(short pantheonCustomerId, Guid bookingId)
        {
            var serializableResult = await this.WebApiClient.Get("GetMobilityCost", new string[2] { pantheonCustomerId.ToString(), bookingId.ToString() });
            if (!String.IsNullOrEmpty(serializableResult))
            {
                return System.Text.Json.JsonSerializer.Deserialize<MobilityCost>(serializableResult);
            }
            return null;
        }

        /// <summary>
        /// Marked Obsolete but still callable. Year and month go out as plain short text, so month
        /// 3 becomes "3", not "03".
        /// </summary>
        [Obsolete]
        public async Task<List<MobilityCost>> ListMobilityCost(short pantheonCustomerId, short year, short month)
        {
            var serializableResult = await this.WebApiClient.Get("ListMobilityCost", new string[3] { pantheonCustomerId.ToString(), year.ToString(), month.ToString() });
            if (!String.IsNullOrEmpty(serializableResult))
            {
                return System.Text.Json.JsonSerializer.Deserialize<List<MobilityCost>>(serializableResult);
            }
            return null;
        }

        /// <summary>
        /// The search object is the POST body. An empty reply gives null, not an empty list.
        /// </summary>
        public async Task<List<MobilityCost>> SearchMobilityCost(MobilityCostSearchParameter mobilityCostSearchParameter)
        {
            var serializableResult = await this.WebApiClient.Post("SearchMobilityCost", mobilityCostSearchParameter, new string[0]);
            if (!String.IsNullOrEmpty(serializableResult))
            {
                return System.Text.Json.JsonSerializer.Deserialize<List<MobilityCost>>(serializableResult);
            }
            return null;
        }

        /// <summary>
        /// Customer, year and month are positional values, while the booking ids travel in the
        /// body. An empty reply gives null.
        /// </summary>
        public async Task<AccountingExport> GenerateAccountingExport(short pantheonCustomerId, short year, short month, List<Guid> bookingIds)
        {
            var serializableResult = await this.WebApiClient.Post("GenerateAccountingExport", bookingIds, new string[3] { pantheonCustomerId.ToString(), year.ToString(), month.ToString() });
            if (!String.IsNullOrEmpty(serializableResult))
            {
                return System.Text.Json.JsonSerializer.Deserialize<AccountingExport>(serializableResult);
            }
            return null;
        }
        /// <summary>
        /// Unlike the other mobility-cost calls, an empty reply yields an empty list, so callers
        /// can iterate without a null check.
        /// </summary>
        public async Task<List<Guid>> FilterBookingsWithMobilityCost(List<Guid> bookingIds)
        {
            var serializableResult = await this.WebApiClient.Post("FilterBookingsWithMobilityCost", bookingIds, new string[0]);
            if (!String.IsNullOrEmpty(serializableResult))
            {
                return System.Text.Json.JsonSerializer.Deserialize<List<Guid>>(serializableResult);
            }
            return new List<Guid>();
        }


        /// <summary>
        /// Returns null when the service sends an empty reply instead of an invoice.
        /// </summary>
        public async Task<Invoice> CreateInvoice(InvoiceData invoiceData)
        {
            var serializableResult = await this.WebApiClient.Post("CreateInvoice", invoiceData, new string[0]);
            if (!String.IsNullOrEmpty(serializableResult))
            {
                return System.Text.Json.JsonSerializer.Deserialize<Invoice>(serializableResult);
            }
            return null;
        }

        /// <summary>
        /// Same as the one-argument overload, but the language string goes to
        /// PostWithAcceptLanguage along with the body.
        /// </summary>
        public async Task<Invoice> CreateInvoice(InvoiceData invoiceData, string language)
        {
            var serializableResult = await this.WebApiClient.PostWithAcceptLanguage("CreateInvoice", language, invoiceData, new string[0]);
            if (!String.IsNullOrEmpty(serializableResult))
            {
                return System.Text.Json.JsonSerializer.Deserialize<Invoice>(serializableResult);
            }
            return null;
        }



        /// <summary>
        /// Only the Value of the returned KeyValuePair is kept; the bool Key is dropped.
        /// </summary>
        public async Task<Invoice> ImportInvoice(Invoice invoice)
        {
            var result = await this.WebApiClient.Post("ImportInvoice", invoice, new string[0]);
            var ret = System.Text.Json.JsonSerializer.Deserialize<KeyValuePair<bool, Invoice>>(result);
            return ret.Value;
        }

        public async Task<Invoice> GetInvoice(int invoiceId)
        {
            var result = await this.WebApiClient.Get("GetInvoice", new string[1] { invoiceId.ToString() });
            return System.Text.Json.JsonSerializer.Deserialize<Invoice>(result);
        }

        /// <summary>
        /// withDocument follows the id as "True" or "False".
        /// </summary>
        public async Task<Invoice> GetInvoice(int invoiceId, bool withDocument)
        {
            var result = await this.WebApiClient.Get("GetInvoice", new string[2] { invoiceId.ToString(), withDocument.ToString() });
            return System.Text.Json.JsonSerializer.Deserialize<Invoice>(result);
        }


        public async Task<List<Invoice>> ListInvoices(int customerId)
        {
            var result = await this.WebApiClient.Get("ListInvoices", new string[1] { customerId.ToString() });
            return System.Text.Json.JsonSerializer.Deserialize<List<Invoice>>(result);
        }

        public async Task<List<Invoice>> ListInvoices(int customerId, int contractId)
        {
            var result = await this.WebApiClient.Get("ListInvoices", new string[2] { customerId.ToString(), contractId.ToString() });
            return System.Text.Json.JsonSerializer.Deserialize<List<Invoice>>(result);
        }

        /// <summary>
        /// Targets the ListInvoicesById action, not ListInvoices. The customer id is positional and
        /// the identifiers form the body.
        /// </summary>
        public async Task<List<Invoice>> ListInvoices(int customerId, List<int> identifiers)
        {
            var result = await this.WebApiClient.Post("ListInvoicesById", identifiers, new string[1] { customerId.ToString() });
            return System.Text.Json.JsonSerializer.Deserialize<List<Invoice>>(result);
        }

        /// <summary>
        /// The reply JSON object is read as a map from int keys to strings.
        /// </summary>
        public async Task<Dictionary<int, string>> ListNumbers(List<int> envoiceIds)
        {
            var result = await this.WebApiClient.Post("ListNumbers", envoiceIds, new string[0]);
            return System.Text.Json.JsonSerializer.Deserialize<Dictionary<int, string>>(result);
        }

        /// <summary>
        /// Sent as a GET whose reply is ignored. The amount uses InvariantCulture, so 12.5 goes out
        /// as "12.5" and never as "12,5".
        /// </summary>
        public async Task MarkAmountPaidForInvoice(int invoiceId, decimal amount)
        {
            await this.WebApiClient.Get("MarkAmountPaidForInvoice", new string[2] { invoiceId.ToString(), amount.ToString(CultureInfo.InvariantCulture) });
        }

        /// <summary>
        /// Five positional values go out in order: customer, from, to, type, number. The dates use
        /// DateFormat with InvariantCulture, and number is passed through as given.
        /// </summary>
        public async Task<List<Invoice>> SearchInvoicesForOrganizationList(int customerId, List<Guid> organizations, DateTime from, DateTime to, short type, string number)
        {
            var result = await this.WebApiClient.Post("SearchInvoicesForOrganizationList", organizations, new string[5] { customerId.ToString(), from.ToString(this.DateFormat, CultureInfo.InvariantCulture), to.ToString(this.DateFormat, CultureInfo.InvariantCulture), type.ToString(), number });
            return System.Text.Json.JsonSerializer.Deserialize<List<Invoice>>(result);
        }

        /// <summary>
        /// Bulk delete by POST with the ids as the body, not the DELETE verb used by DeleteRate and
        /// DeleteTemplate.
        /// </summary>
        public async Task Delete(List<int> invoiceIds)
        {
            await this.WebApiClient.Post("Delete", invoiceIds, new string[0]);
        }

        /// <summary>
        /// Sends no arguments, so which invoices are removed is decided by the service.
        /// </summary>
        public async Task DeleteOldInvoices()
        {
            await this.WebApiClient.Delete("DeleteOldInvoices", new string[0]);
        }

        public async Task UpdateOrganizations(InvoiceUpdateOrganizationParameter invoiceUpdateOrganizationParameter)
        {
            await this.WebApiClient.Post("UpdateOrganizations", invoiceUpdateOrganizationParameter, new string[0]);
        }

        #region Prefix

        /// <summary>
        /// Prefixes are fetched here by Guid, while GetPrefixForCustomer takes a short customer id.
        /// </summary>
        public async Task<Prefix> GetPrefix(Guid id)
        {
            var result = await this.WebApiClient.Get("GetPrefix", new string[1] { id.ToString() });
            return System.Text.Json.JsonSerializer.Deserialize<Prefix>(result);
        }

        public async Task<Prefix> GetPrefixForCustomer(short customerId)
        {
            var result = await this.WebApiClient.Get("GetPrefixForCustomer", new string[1] { customerId.ToString() });
            return System.Text.Json.JsonSerializer.Deserialize<Prefix>(result);
        }

        /// <summary>
        /// Unlike CreateOrUpdateRate, the whole KeyValuePair is returned, so the caller also sees
        /// the bool flag.
        /// </summary>
        public async Task<KeyValuePair<bool, Prefix>> UpdatePrefix(Prefix prefix)
        {
            var result = await this.WebApiClient.Post("UpdatePrefix", prefix, new string[0]);
            return System.Text.Json.JsonSerializer.Deserialize<KeyValuePair<bool, Prefix>>(result);
        }

        #endregion Prefix

        #region Template

        public async Task<Template> CreateOrUpdateTemplate(Template template)
        {
            var result = await this.WebApiClient.Post("CreateOrUpdateTemplate", template, new string[0]);
            var ret = System.Text.Json.JsonSerializer.Deserialize<KeyValuePair<bool, Template>>(result);
            return ret.Value;
        }

        /// <summary>
        /// A GET whose reply is still wrapped in a KeyValuePair; only Value is returned.
        /// </summary>
        public async Task<Template> GetTemplate(int templateId)
        {
            var result = await this.WebApiClient.Get("GetTemplate", new string[1] { templateId.ToString() });
            var ret = System.Text.Json.JsonSerializer.Deserialize<KeyValuePair<bool, Template>>(result);
            return ret.Value;
        }

        /// <summary>
        /// Only deserialization is inside the try. Any parse failure gives a pair of nulls, while
        /// errors from the Get call itself still propagate.
        /// </summary>
        public async Task<KeyValuePair<Template, Template>> GetTemplatesForCustomer(short customerId)
        {
            var result = await this.WebApiClient.Get("GetTemplatesForCustomer", new string[1] { customerId.ToString() });
            try
            {
                return System.Text.Json.JsonSerializer.Deserialize<KeyValuePair<Template, Template>>(result);
            }
            catch (Exception)
            {
                return new KeyValuePair<Template, Template>(null, null);
            }
        }

        /// <summary>
        /// Same pattern as above: a reply that fails to parse becomes an empty dictionary instead
        /// of an exception.
        /// </summary>
        public async Task<Dictionary<InvoiceTypeEnum, Template>> GetDictionaryTemplatesForCustomer(short customerId)
        {
            var result = await this.WebApiClient.Get("GetDictionaryTemplatesForCustomer", new string[1] { customerId.ToString() });
            try
            {
                return System.Text.Json.JsonSerializer.Deserialize<Dictionary<InvoiceTypeEnum, Template>>(result);
            }
            catch (Exception)
            {
                return new Dictionary<InvoiceTypeEnum, Template>();
            }
        }

        public async Task<List<Template>> ListTemplates()
        {
            var result = await this.WebApiClient.Get("ListTemplates", new string[0]);
            return System.Text.Json.JsonSerializer.Deserialize<List<Template>>(result);
        }

        public async Task<bool> SaveTemplatesForCustomer(short customerId, int invoiceTemplateId, int creditMemoTemplateId)
        {
            var result = await this.WebApiClient.Get("SaveTemplatesForCustomer", new string[3] { customerId.ToString(), invoiceTemplateId.ToString(), creditMemoTemplateId.ToString() });
            return System.Text.Json.JsonSerializer.Deserialize<bool>(result);
        }

        /// <summary>
        /// With a subscription template, a fourth positional value is added. When it is null, the
        /// call sends exactly what the three-value overload sends.
        /// </summary>
        public async Task<bool> SaveTemplatesForCustomer(short customerId, int invoiceTemplateId, int creditMemoTemplateId, int? subscriptionTemplateId)
        {
            string serializableResult = string.Empty;

            if (subscriptionTemplateId.HasValue)
                serializableResult = await this.WebApiClient.Get("SaveTemplatesForCustomer", new string[4] { customerId.ToString(), invoiceTemplateId.ToString(), creditMemoTemplateId.ToString(), subscriptionTemplateId.ToString() });
            else
                serializableResult = await this.WebApiClient.Get("SaveTemplatesForCustomer", new string[3] { customerId.ToString(), invoiceTemplateId.ToString(), creditMemoTemplateId.ToString() });
            return System.Text.Json.JsonSerializer.Deserialize<bool>(serializableResult);
        }

        /// <summary>
        /// The template ids per InvoiceTypeEnum, which may be null, go as the POST body, with the
        /// customer id as the only positional value.
        /// </summary>
        public async Task<bool> SaveTemplatesForCustomer(short customerId, System.Collections.Generic.Dictionary<InvoiceTypeEnum, int?> templateDictionary)
        {
            string serializableResult = await this.WebApiClient.Post("SaveTemplatesForCustomer", templateDictionary, new string[1] { customerId.ToString() });
            return System.Text.Json.JsonSerializer.Deserialize<bool>(serializableResult);
        }

        /// <summary>
        /// Deletes by id with the DELETE verb and ignores the reply.
        /// </summary>
        public async Task DeleteTemplate(int id)
        {
            await this.WebApiClient.Delete("DeleteTemplate", new string[1] { id.ToString() });
        }

        #endregion Template

    }

    #endregion
}
