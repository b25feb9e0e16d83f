/*
 * Gives typed async access to the statistics endpoints under the "V1/e-Colibri" base path. These
 * cover uploads of fleet, fine, vehicle, subscriber and booking data, queries for charts,
 * predictions and per-vehicle or per-parking figures, export reports and post parameters, and
 * per-customer organisation dates and data deletion. Each method hands a route name and string
 * arguments to the inherited WebApiClient, sends any object as the request body, and deserializes
 * JSON replies with System.Text.Json. Route names come from nameof, so renaming a method changes
 * the route it calls. Three export-report calls pass literal strings instead, and
 * DeleteDataForCustomer is the only synchronous member.
 */
using Apollon.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using Pantheon.Entities;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;

namespace Apollon.WebApi.Client.V1
{
    public class StatisticsClient : BaseClient, IStatisticsClient
    {
        public StatisticsClient(string baseUri, string login, string password) : base(baseUri, "V1/e-Colibri", login, password)
        {
        }

        public StatisticsClient(string baseUri, string login, string password, string token, DateTime tokenExpiration) : base(baseUri, "V1/e-Colibri", login, password, token, tokenExpiration)
        {
        }

        public async Task AddeFleetData(EFleetData efleetdata)
        {
            // AddeFleetData, AddFine, AddUnsuccessfulResearch and SendPostParameter use PUT with
            // the object as body, unlike the POST uploads further down.
            await WebApiClient.Put(nameof(AddeFleetData), efleetdata);
        }

        public async Task AddFine(FineInput fine)
        {
            await WebApiClient.Put(nameof(AddFine), fine);
        }

        public async Task AddUnsuccessfulResearch(UnsuccessfulResearch research)
        {
            await WebApiClient.Put(nameof(AddUnsuccessfulResearch), research);
        }

        public async Task DisableParking(int lormevexLocationId)
        {
            // Disabling is a DELETE keyed only by the LORMEVEX location id. EnableParking is the
            // POST counterpart and also sends a date.
            await WebApiClient.Delete(nameof(DisableParking), lormevexLocationId.ToString());
        }

        public async Task EnableParking(int lormevexLocationId, DateTime date)
        {
            // No body is sent. The location id and the date formatted with DateFormat travel as
            // string arguments, in that order.
            await WebApiClient.Post(nameof(EnableParking), null, lormevexLocationId.ToString(), date.ToString(DateFormat));
        }

        public async Task<List<Statistics>> GetChartsData(StatisticsFilters filters)
        {
            return JsonSerializer.Deserialize<List<Statistics>>(await WebApiClient.Post(nameof(GetChartsData), filters));
        }

        public async Task<Parking> GetParking(int lormevexLocationId)
        {
            return JsonSerializer.Deserialize<Parking>(await WebApiClient.Get(nameof(GetParking), lormevexLocationId.ToString()));
        }

        public async Task<List<ParkingPrediction>> ListBetweenDateAndLORMEVEXLocationId(int lormevexLocationId, DateTime beginDate, DateTime endDate)
        {
            // The location id comes first and the two dates after it, unlike the event queries,
            // which put the dates first.
            return JsonSerializer.Deserialize<List<ParkingPrediction>>(await WebApiClient.Get(nameof(ListBetweenDateAndLORMEVEXLocationId), lormevexLocationId.ToString(), beginDate.ToString(DateFormat), endDate.ToString(DateFormat)));
        }

        public async Task LogSubscribersHistoryEvents(List<SubscriberHistory> subscribersHistoryAndLastEpilocationId)
        {
            await WebApiClient.Post(nameof(LogSubscribersHistoryEvents), subscribersHistoryAndLastEpilocationId);
        }

        public async Task UpdatePassengersOfClosedBookings(List<BookingInput> bookingInputs)
        {
            await WebApiClient.Post(nameof(UpdatePassengersOfClosedBookings), bookingInputs);
        }

        public async Task LogSubscriberData(List<SubscriberStatus> data)
        {
            await WebApiClient.Post(nameof(LogSubscriberData), data);
        }

        public async Task<bool> LogVehicleData(VehicleData vehicleData)
        {
            // The reply must be a JSON boolean. Anything else, including an empty body, makes
            // Deserialize throw a JsonException.
            return JsonSerializer.Deserialize<bool>(await WebApiClient.Post(nameof(LogVehicleData), vehicleData));
        }

        public async Task PostStatisticsData(List<ParkingInput> data, DateTime date)
        {
            // Formats the date with a fixed pattern that uses a 24-hour clock and a literal T, not
            // the inherited DateFormat. TriggerWeekPlannerPrecomputing uses the same pattern.
            await WebApiClient.Post(nameof(PostStatisticsData), data, date.ToString("yyyy-MM-ddTHH:mm:ss"));
        }

        public async Task PostVehicleHistory(List<HistoryTmp> data)
        {
            await WebApiClient.Post(nameof(PostVehicleHistory), data);
        }

        public async Task TriggerWeekPlannerPrecomputing(DateTime date)
        {
            await WebApiClient.Post(nameof(TriggerWeekPlannerPrecomputing), null, date.ToString("yyyy-MM-ddTHH:mm:ss"));
        }

        public async Task<bool> CheckPostParameter(PostParameter postParameter)
        {
            return JsonSerializer.Deserialize<bool>(await WebApiClient.Post(nameof(CheckPostParameter), postParameter));
        }

        public async Task<PostParameter> LastAutomaticByCustomerHostType(CustomerHostType customerHostType)
        {
            string postParameterStr = await WebApiClient.Get(nameof(LastAutomaticByCustomerHostType), customerHostType.ToString());
            // An empty or null reply is mapped to null here because JsonSerializer.Deserialize
            // throws on such input instead of returning null. A JSON literal null also yields
            // null.
            return string.IsNullOrEmpty(postParameterStr) ? null : JsonSerializer.Deserialize<PostParameter>(postParameterStr);
        }

        public async Task SendPostParameter(PostParameter postparameter)
        {
            await WebApiClient.Put(nameof(SendPostParameter), postparameter);
        }

        public async Task<KeyValuePair<int, List<ExportStatisticsReport>>> GetListExportStatisticsReportExport(List<Guid> organisations, int skip, int take)
        {
            // Posts the organisation ids as the body, with skip and take as string arguments for
            // paging, under the literal route ListExportStatisticsReport. The reply is read from
            // JSON properties named Key, an int, and Value, the list of reports.
            return JsonSerializer.Deserialize<KeyValuePair<int, List<ExportStatisticsReport>>>(await WebApiClient.Post("ListExportStatisticsReport", organisations, skip.ToString(), take.ToString()));
        }

        public async Task<List<ExportStatisticsReport>> GetFullListOfStatisticalReports(List<Guid> organisations)
        {
            return JsonSerializer.Deserialize<List<ExportStatisticsReport>>(await WebApiClient.Post(nameof(GetFullListOfStatisticalReports), organisations));
        }

        public async Task<KeyValuePair<bool, ExportStatisticsReport>> CreateExportStatisticsReport(ExportStatisticsReport export)
        {
            // The reply is a Key/Value object holding a bool Key and the report in Value.
            return JsonSerializer.Deserialize<KeyValuePair<bool, ExportStatisticsReport>>(await WebApiClient.Post(nameof(CreateExportStatisticsReport), export));
        }

        public async Task<ExportStatisticsReport> GetStatisticsReportExport(int id)
        {
            // The route is the literal GetExportStatisticsReport, not this method's name, so
            // renaming the method does not change the request.
            return JsonSerializer.Deserialize<ExportStatisticsReport>(await WebApiClient.Get("GetExportStatisticsReport", id.ToString()));
        }

        public async Task DeleteExportStatisticsReport(int id)
        {
            await WebApiClient.Delete("DeleteExportStatisticsReport", id.ToString());
        }

        public async Task<int?> GetEfleetScoreForRegistrationId(int registrationId)
        {
            // A JSON null reply gives a null score instead of an exception, because the target
            // type is int?.
            return JsonSerializer.Deserialize<int?>(await WebApiClient.Get(nameof(GetEfleetScoreForRegistrationId), registrationId.ToString()));
        }

        public async Task<List<EFleetData>> GetEfleetLogsForExport(Guid personId)
        {
            return JsonSerializer.Deserialize<List<EFleetData>>(await WebApiClient.Get(nameof(GetEfleetLogsForExport), personId.ToString()));
        }

        public async Task<List<ParkingsForStatistics>> GetParkingsForStatistics(List<Guid> organisationIds)
        {
            return JsonSerializer.Deserialize<List<ParkingsForStatistics>>(await WebApiClient.Post(nameof(GetParkingsForStatistics), organisationIds));
        }

        public async Task<Dictionary<int, (int allBooking, int successfulBooking, decimal successfulBookingRate, int fictitiousBooking, int successfulFictitiousBooking, decimal successfulFictitiousBookingRate)>> GetUseRateInformationsByVehicle(List<Guid> organisationIds, DateTime startDate, DateTime endDate)
        {
            // The value type is a named ValueTuple whose elements are public fields, so
            // IncludeFields is needed for System.Text.Json to fill them. The element names exist
            // only at compile time, so the JSON must use Item1 to Item6 in declared order. For
            // example, {"Item1":10,"Item2":7,...} gives allBooking 10 and successfulBooking 7.
            // Dictionary keys arrive as JSON property names and are parsed to int.
            return JsonSerializer.Deserialize<Dictionary<int, (int allBooking, int successfulBooking, decimal successfulBookingRate, int fictitiousBooking, int successfulFictitiousBooking, decimal successfulFictitiousBookingRate)>>(await WebApiClient.Post(nameof(GetUseRateInformationsByVehicle), organisationIds, startDate.ToString(DateFormat), endDate.ToString(DateFormat)), new JsonSerializerOptions { IncludeFields = true });
        }

        public async Task<Dictionary<int, VehicleStatistics>> GetVehiclesStatisticsOfOrganisationsOverPeriod(List<Guid> organisationIds, DateTime startDate, DateTime endDate)
        {
            // Takes the same body and date arguments as the use-rate call above. Its values are
            // VehicleStatistics objects read with default options, so only their properties are
            // filled, not their fields.
            return JsonSerializer.Deserialize<Dictionary<int, VehicleStatistics>>(await WebApiClient.Post(nameof(GetVehiclesStatisticsOfOrganisationsOverPeriod), organisationIds, startDate.ToString(DateFormat), endDate.ToString(DateFormat)));
        }

        public async Task<List<SubscriberStatistics>> GetSubscribersStatisticsOverPeriod(List<Guid> subscribersIds, DateTime startDate, DateTime endDate)
        {
            return JsonSerializer.Deserialize<List<SubscriberStatistics>>(await WebApiClient.Post(nameof(GetSubscribersStatisticsOverPeriod), subscribersIds, startDate.ToString(DateFormat), endDate.ToString(DateFormat)));
        }

        public async Task<Dictionary<int, VehicleStatistics>> GetStatisticsOfParkingsOverPeriod(StatisticsSearchFiltersExtended filters)
        {
            return JsonSerializer.Deserialize<Dictionary<int, VehicleStatistics>>(await WebApiClient.Post(nameof(GetStatisticsOfParkingsOverPeriod), filters));
        }

        public async Task<List<PersonalBookingByFormula>> GetPersonalBookingsByFormula(StatisticsFilters filters)
        {
            return JsonSerializer.Deserialize<List<PersonalBookingByFormula>>(await WebApiClient.Post(nameof(GetPersonalBookingsByFormula), filters));
        }

        public async Task<KeyValuePair<int, List<SaturationsExport>>> GetSaturationsOfParkingOverPeriod(StatisticsFilters filters)
        {
            // Key and Value come from JSON properties with those names: an int Key and a list of
            // SaturationsExport rows.
            return JsonSerializer.Deserialize<KeyValuePair<int, List<SaturationsExport>>>(await WebApiClient.Post(nameof(GetSaturationsOfParkingOverPeriod), filters));
        }

        public async Task<KeyValuePair<int, List<UnsuccessfulResearchExport>>> GetUnsuccessfulResearchOfParkingOverPeriod(StatisticsSearchFiltersExtended filters)
        {
            return JsonSerializer.Deserialize<KeyValuePair<int, List<UnsuccessfulResearchExport>>>(await WebApiClient.Post(nameof(GetUnsuccessfulResearchOfParkingOverPeriod), filters));
        }

        public async Task<List<CartographyData>> GetCartographyInformation(StatisticsFilters filters)
        {
            return JsonSerializer.Deserialize<List<CartographyData>>(await WebApiClient.Post(nameof(GetCartographyInformation), filters));
        }

        public async Task<(DateTime? launchDate, DateTime? deletionDate)> GetOrganisationLaunchAndDeletionDate(int pantheoncustomerId, Guid organisationId)
        {
            // Reads the reply as a System.Tuple rebuilt from Item1 and Item2, then copies it into
            // a named value tuple, with Item1 as launchDate and Item2 as deletionDate. A JSON null
            // reply leaves keyValuePair null, and reading Item1 on the next line then throws a
            // NullReferenceException.
            Tuple<DateTime?, DateTime?> keyValuePair = JsonSerializer.Deserialize<Tuple<DateTime?, DateTime?>>(await WebApiClient.Get(nameof(GetOrganisationLaunchAndDeletionDate), pantheoncustomerId.ToString(), organisationId.ToString()));
            return (keyValuePair.Item1, keyValuePair.Item2);
        }

        public async Task<Dictionary<Guid, Tuple<DateTime?, DateTime?>>> ListOrganisationLaunchAndDeletionDate(int pantheoncustomerId, List<Guid> organisationIds)
        {
            // The organisation ids form the body, and the customer id is the only string argument.
            // Each Guid key maps to a launch and deletion pair, as in the single-organisation call
            // above.
            return JsonSerializer.Deserialize<Dictionary<Guid, Tuple<DateTime?, DateTime?>>>(await WebApiClient.Post(nameof(ListOrganisationLaunchAndDeletionDate), organisationIds, pantheoncustomerId.ToString()));
        }

        public async Task UpdateOrganisationLaunchOrDeletionDate(int pantheoncustomerId, Guid organisationId, DateTime? launchDate, DateTime? deletionDate)
        {
            // Sends the two dates as a KeyValuePair body, with the launch date as Key and the
            // deletion date as Value, so either can be null. The customer id and organisation id
            // follow as string arguments.
            await WebApiClient.Post(nameof(UpdateOrganisationLaunchOrDeletionDate), new KeyValuePair<DateTime?, DateTime?>(launchDate, deletionDate), pantheoncustomerId.ToString(), organisationId.ToString());
        }

        public async Task LogVehicleHousingTypeHistory(Dictionary<short, List<VehicleHousingTypeHistory>> data)
        {
            // The dictionary is sent as the body, and System.Text.Json writes its short keys as
            // JSON property-name strings.
            await WebApiClient.Post(nameof(LogVehicleHousingTypeHistory), data);
        }

        public async Task<bool> AnyPostParameterInProgress()
        {
            return JsonSerializer.Deserialize<bool>(await WebApiClient.Get(nameof(AnyPostParameterInProgress)));
        }

        public async Task<KeyValuePair<int, List<PostParameterSearch>>> Search(PostParameterSearchParameter postParameterSearchParameter)
        {
            return JsonSerializer.Deserialize<KeyValuePair<int, List<PostParameterSearch>>>(await WebApiClient.Post(nameof(Search), postParameterSearchParameter));
        }

        /// <summary>
        /// Posts the start and end dates as the Key and Value of the body, with the customer id as
        /// the string argument. Any reply body is discarded.
        /// </summary>
        public void DeleteDataForCustomer(int customer, DateTime postStartDate, DateTime postEndDate)
        {
            // The request is waited for, so a failure from it reaches the caller.
            WebApiClient.Post(nameof(DeleteDataForCustomer), new KeyValuePair<DateTime, DateTime>(postStartDate, postEndDate), customer.ToString()).GetAwaiter().GetResult();
        }

        public async Task<DeleteData> GetDeleteData(int customer)
        {
            return JsonSerializer.Deserialize<DeleteData>(await WebApiClient.Get(nameof(GetDeleteData), customer.ToString()));
        }

        public async Task<bool> AnyDeleteDataNotDone()
        {
            return JsonSerializer.Deserialize<bool>(await WebApiClient.Get(nameof(AnyDeleteDataNotDone)));
        }

        public async Task<PostParameter> GetPostParameter(int customer, DateTime postStartDate, DateTime postEndDate)
        {
            // Sends the date range in the body in the same Key/Value shape as
            // DeleteDataForCustomer, with start as Key and end as Value, and the customer id as
            // the string argument.
            return JsonSerializer.Deserialize<PostParameter>(await WebApiClient.Post(nameof(GetPostParameter), new KeyValuePair<DateTime, DateTime>(postStartDate, postEndDate), customer.ToString()));
        }
    }
}
