/*
 * Declares the asynchronous contract for one client that covers several service areas: models,
 * booking-date checks, rates and rate-type filtering, price and mobility-cost computation,
 * accounting export, invoices, numbering prefixes and templates. Every member returns a Task, so
 * callers await each call, and members that return a plain Task only signal completion. Overloads
 * mostly add filters or optional inputs, and several results pair a value with a flag or with a
 * second object through KeyValuePair.
 */
using ENvoice.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System.Collections.Generic;

namespace ENvoice.WebApi.Client.V5
{
    using System;
    using System.Text.Json;
    using System.Threading.Tasks;
    using ENvoice.Entities;
    using LORMEVEX.BusinessObject;

    public interface IFenteVelClient : IBaseClient
    {
        Task<Model> GetModel(int id);
        Task<List<Model>> ListModels();
        
        /// <summary>
        /// planningBlocked defaults to false when it is omitted, and this overload takes no time
        /// zone.
        /// </summary>
        Task<BookingDates> CheckBookingDates(int id, DateTime startDate, DateTime endDate, int locationId, bool hasTolerance, bool isFutureOnly, int bookingMaxDuration, int bookingLimitDate, bool planningBlocked = false);
        /// <summary>
        /// The TimeZone type is fully qualified because the imported System namespace also has a
        /// TimeZone type, which would make the bare name ambiguous.
        /// </summary>
        Task<BookingDates> CheckBookingDates(int id, DateTime startDate, DateTime endDate, int locationId, bool hasTolerance, bool isFutureOnly, int bookingMaxDuration, int bookingLimitDate, LORMEVEX.BusinessObject.TimeZone timeZoneLocation, bool planningBlocked = false);

        Task<Rate> CreateOrUpdateRate(Rate rate);
        Task<Rate> GetRate(int id);
        Task<string> GetRateHistory(int id);
        Task<List<Rate>> ListRates();
        /// <summary>
        /// This overload is limited to the given rate ids, unlike the unfiltered listing above it.
        /// </summary>
        Task<List<Rate>> ListRates(List<int> ids);
        Task DeleteRate(int id);

        /// <summary>
        /// Both filters take rate-type Guids mapped to lists of ints. The first returns a list of
        /// Guids and the second returns RateTypeAvailibility entries.
        /// </summary>
        Task<List<System.Guid>> FilterActiveRateTypes(Dictionary<System.Guid, List<int>> rateTypes);
        Task<List<RateTypeAvailibility>> FilterActiveRateTypesAndSetAvailability(Dictionary<System.Guid, List<int>> rateTypes);

        Task<bool> AnyActiveRate(List<int> ids, DateTime start, DateTime end);
        /// <summary>
        /// The theoretical and the actual start and end times are separate arguments, passed
        /// together with km, kmLimit, group and category.
        /// </summary>
        Task<Price> ComputePrice(short pantheonCustomerId, int modelId, int rateId, DateTime theoreticalStartTime, DateTime theoreticalEndTime, DateTime startTime, DateTime endTime, int km, int kmLimit, int groupId, int categoryId);

        /// <summary>
        /// invoiceTime is optional and defaults to null. The next overload adds booking, code and
        /// centre identifiers ahead of the same timing arguments.
        /// </summary>
        Task<MobilityCost> ComputtalraLorCost(short pantheonCustomerId, DateTime theoreticalStartTime, DateTime theoreticalEndTime, DateTime startTime, DateTime endTime, int km, MobilityCostVehicleCategory category, bool isConnected, bool isMaintenance, DateTime? invoiceTime = default(DateTime?));
        Task<MobilityCost> ComputtalraLorCost(short pantheonCustomerId, Guid bookingId, string bookingCode, string activityCenter, string activityCenterComplement, string attachmentCenter, DateTime theoreticalStartTime, DateTime theoreticalEndTime, DateTime startTime, DateTime endTime, int km, MobilityCostVehicleCategory category, bool isConnected, bool isMaintenance, DateTime? invoiceTime = default(DateTime?));
        Task<MobilityCost> GetMobilityCost(short pantheonCustomerId, Guid bookingId);
        /// <summary>
        /// Obsolete makes the compiler warn any caller. The search method below takes one parameter
        /// object in place of a year and a month.
        /// </summary>
        [Obsolete]
        Task<List<MobilityCost>> ListMobilityCost(short pantheonCustomerId, short year, short month);
        Task<List<MobilityCost>> SearchMobilityCost(MobilityCostSearchParameter mobilityCostSearchParameter);
        Task<AccountingExport> GenerateAccountingExport(short pantheonCustomerId, short year, short month, List<Guid> bookingIds);
        Task<List<Guid>> FilterBookingsWithMobilityCost(List<Guid> bookingIds);
        /// <summary>
        /// Takes computing data keyed by Guid and returns no result, only completion.
        /// </summary>
        Task ComputtalraLorCostRange(Dictionary<Guid, MobilityCostComputingData> data);
        Task<Invoice> CreateInvoice(InvoiceData invoiceData);
        Task<Invoice> CreateInvoice(InvoiceData invoiceData, string language);
        Task<Invoice> ImportInvoice(Invoice invoice);
        Task<Invoice> GetInvoice(int invoiceId);
        Task<Invoice> GetInvoice(int id, bool withDocument);
        Task<List<Invoice>> ListInvoices(int customerId);
        /// <summary>
        /// Returns int keys mapped to strings for the identifiers it is given.
        /// </summary>
        Task<Dictionary<int, string>> ListNumbers(List<int> identifiers);
        Task<List<Invoice>> ListInvoices(int customerId, int contractId);
        Task<List<Invoice>> ListInvoices(int customerId, List<int> identifiers);
        Task<List<Invoice>> SearchInvoicesForOrganizationList(int customerId, List<Guid> organizations, DateTime from, DateTime to, short type, string number);
        Task MarkAmountPaidForInvoice(int invoiceId, decimal amount);
        Task Delete(List<int> invoiceIds);
        Task DeleteOldInvoices();
        Task UpdateOrganizations(InvoiceUpdateOrganizationParameter invoiceUpdateOrganizationParameter);

        Task<Prefix> GetPrefix(Guid id);
        Task<Prefix> GetPrefixForCustomer(short customerId);
        /// <summary>
        /// The boolean is paired with the prefix as the Key, in the same way as the template and
        /// model create-or-update calls.
        /// </summary>
        Task<KeyValuePair<bool, Prefix>> UpdatePrefix(Prefix prefix);

        Task<Template> CreateOrUpdateTemplate(Template template);
        Task<Template> GetTemplate(int templateId);
        /// <summary>
        /// Returns two templates as one pair, while the next method keys its templates by
        /// InvoiceTypeEnum.
        /// </summary>
        Task<KeyValuePair<Template, Template>> GetTemplatesForCustomer(short customerId);
        Task<Dictionary<InvoiceTypeEnum, Template>> GetDictionaryTemplatesForCustomer(short customerId);
        Task<List<Template>> ListTemplates();
        /// <summary>
        /// There are three overloads: fixed invoice and credit-memo ids, those plus a nullable
        /// subscription id, or a dictionary of nullable ids keyed by InvoiceTypeEnum.
        /// </summary>
        Task<bool> SaveTemplatesForCustomer(short customerId, int invoiceTemplateId, int creditMemoTemplateId);
        Task<bool> SaveTemplatesForCustomer(short customerId, int invoiceTemplateId, int creditMemoTemplateId, int? subscriptionTemplateId);
        Task<bool> SaveTemplatesForCustomer(short customerId, Dictionary<InvoiceTypeEnum, int?> templateDictionary);
        Task DeleteTemplate(int id);
    }
}
