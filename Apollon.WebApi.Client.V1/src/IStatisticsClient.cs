/*
 * Declares the contract of the statistics client so callers can depend on it instead of on
 * StatisticsClient, which makes each member one HTTP call under the "V1/e-Colibri" route. Bodies
 * go out as JSON and replies are read back with System.Text.Json, while ids and dates travel as
 * route segments. Each member returns a Task, except DeleteDataForCustomer.
 */
using Apollon.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using Pantheon.Entities;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Apollon.WebApi.Client.V1
{
    /// <summary>
    /// Statistics and parking data calls of the "V1/e-Colibri" route.
    /// </summary>
    public interface IStatisticsClient : IBaseClient
    {
        Task AddeFleetData(EFleetData efleetdata);
        Task AddFine(FineInput fine);
        Task AddUnsuccessfulResearch(UnsuccessfulResearch research);
        /// <summary>
        /// Sent as a DELETE with the id in the route and no body.
        /// </summary>
        Task DisableParking(int lormevexLocationId);
        Task EnableParking(int lormevexLocationId, DateTime date);
        Task<List<Statistics>> GetChartsData(StatisticsFilters filters);
        Task<Parking> GetParking(int lormevexLocationId);
        /// <summary>
        /// Both dates go into the route through DateFormat, not through the seconds pattern that
        /// PostStatisticsData uses.
        /// </summary>
        Task<List<ParkingPrediction>> ListBetweenDateAndLORMEVEXLocationId(int lormevexLocationId, DateTime beginDate, DateTime endDate);
        Task LogSubscribersHistoryEvents(List<SubscriberHistory> subscribersHistoryAndLastEpilocationId);
        Task UpdatePassengersOfClosedBookings(List<BookingInput> bookingInputs);
        Task LogSubscriberData(List<SubscriberStatus> data);
        Task<bool> LogVehicleData(VehicleData vehicleData);
        /// <summary>
        /// The date keeps its time of day to the second, as does the date of
        /// TriggerWeekPlannerPrecomputing.
        /// </summary>
        Task PostStatisticsData(List<ParkingInput> data, DateTime date);
        Task PostVehicleHistory(List<HistoryTmp> data);
        Task TriggerWeekPlannerPrecomputing(DateTime date);
        Task<bool> CheckPostParameter(PostParameter postParameter);
        /// <summary>
        /// Yields null when the service sends an empty body. The enum reaches the route by its
        /// member name.
        /// </summary>
        Task<PostParameter> LastAutomaticByCustomerHostType(CustomerHostType customerHostType);
        Task SendPostParameter(PostParameter postparameter);
        /// <summary>
        /// Routed to "ListExportStatisticsReport". Skip and take page the list, and the pair's Key
        /// holds the count the service reports.
        /// </summary>
        Task<KeyValuePair<int, List<ExportStatisticsReport>>> GetListExportStatisticsReportExport(List<Guid> organisations, int skip, int take);
        Task<List<ExportStatisticsReport>> GetFullListOfStatisticalReports(List<Guid> organisations);
        Task<KeyValuePair<bool, ExportStatisticsReport>> CreateExportStatisticsReport(ExportStatisticsReport export);
        /// <summary>
        /// Routed to "GetExportStatisticsReport", so renaming this method leaves the endpoint as it
        /// is.
        /// </summary>
        Task<ExportStatisticsReport> GetStatisticsReportExport(int id);
        Task DeleteExportStatisticsReport(int id);
        Task<int?> GetEfleetScoreForRegistrationId(int registrationId);
        Task<List<EFleetData>> GetEfleetLogsForExport(Guid personId);
        Task<List<ParkingsForStatistics>> GetParkingsForStatistics(List<Guid> organisationIds);
        /// <summary>
        /// Callers should read the six counts and rates by position, since the element names are
        /// not part of the reply.
        /// </summary>
        Task<Dictionary<int, (int allBooking, int successfulBooking, decimal successfulBookingRate, int fictitiousBooking, int successfulFictitiousBooking, decimal successfulFictitiousBookingRate)>> GetUseRateInformationsByVehicle(List<Guid> organisationIds, DateTime startDate, DateTime endDate);
        Task<Dictionary<int, VehicleStatistics>> GetVehiclesStatisticsOfOrganisationsOverPeriod(List<Guid> organisationIds, DateTime startDate, DateTime endDate);
        Task<List<SubscriberStatistics>> GetSubscribersStatisticsOverPeriod(List<Guid> subscribersIds, DateTime startDate, DateTime endDate);
        Task<Dictionary<int, VehicleStatistics>> GetStatisticsOfParkingsOverPeriod(StatisticsSearchFiltersExtended filters);
        Task<List<PersonalBookingByFormula>> GetPersonalBookingsByFormula(StatisticsFilters filters);
        Task<KeyValuePair<int, List<SaturationsExport>>> GetSaturationsOfParkingOverPeriod(StatisticsFilters filters);
        Task<KeyValuePair<int, List<UnsuccessfulResearchExport>>> GetUnsuccessfulResearchOfParkingOverPeriod(StatisticsSearchFiltersExtended filters);
        Task<List<CartographyData>> GetCartographyInformation(StatisticsFilters filters);
        /// <summary>
        /// Read as a Tuple and reshaped into this named pair; either date may be null.
        /// </summary>
        Task<(DateTime? launchDate, DateTime? deletionDate)> GetOrganisationLaunchAndDeletionDate(int pantheoncustomerId, Guid organisationId);
        Task<Dictionary<Guid, Tuple<DateTime?, DateTime?>>> ListOrganisationLaunchAndDeletionDate(int pantheoncustomerId, List<Guid> organisationIds);
        Task UpdateOrganisationLaunchOrDeletionDate(int pantheoncustomerId, Guid organisationId, DateTime? launchDate, DateTime? deletionDate);
        Task LogVehicleHousingTypeHistory(Dictionary<short, List<VehicleHousingTypeHistory>> data);
        Task<bool> AnyPostParameterInProgress();
        Task<KeyValuePair<int, List<PostParameterSearch>>> Search(PostParameterSearchParameter postParameterSearchParameter);
        /// <summary>
        /// The only member without a Task: it blocks the calling thread until the post ends, and a
        /// failed request throws from this call.
        /// </summary>
        void DeleteDataForCustomer(int customer, DateTime postStartDate, DateTime postEndDate);
        Task<DeleteData> GetDeleteData(int customer);
        Task<bool> AnyDeleteDataNotDone();
        /// <summary>
        /// The period is posted as a start and end pair, as in DeleteDataForCustomer, with the
        /// customer id in the route.
        /// </summary>
        Task<PostParameter> GetPostParameter(int customer, DateTime postStartDate, DateTime postEndDate);
    }
}
