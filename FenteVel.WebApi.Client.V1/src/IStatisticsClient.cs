/*
 * Declares the statistics calls: chart and dashboard data, post-parameter jobs, export reports,
 * period reports returned as strings, TCO summaries, cartography, organization launch and deletion
 * dates, subscriber raw-data export and customer data deletion. Every member but
 * DeleteDataForCustomer returns a Task, and each takes an optional nullable cancellation token.
 */
using Apollon.BusinessObject;
using FenteVel.BusinessObject;
using Parking = FenteVel.BusinessObject.Parking;
using FenteVel.BusinessObject.Tco;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    public interface IStatisticsClient : DaldeZo.Library.WebApi.Client.IBaseClient
    {
        Task<List<Statistics>> GetChartsData(StatisticsFilters filters, CancellationToken? cancellationToken = default);
        /// <summary>
        /// Parking here is the alias declared above for FenteVel.BusinessObject.Parking.
        /// </summary>
        Task<List<Parking>> ListParkingsForStatistics(CancellationToken? cancellationToken = default);
        Task<List<Statistics>> GetChartsDataForDashboard(StatisticsFilters filters, CancellationToken? cancellationToken = default);
        Task<bool> CheckNewPostParameter(PostParameter postParameter, CancellationToken? cancellationToken = default);
        Task<int?> GetEfleetScoreForRegistrationId(Guid vehicleId, CancellationToken? cancellationToken = default);
        Task TriggerPostStatisticData(PostParameter postParameter, CancellationToken? cancellationToken = default);
        /// <summary>
        /// The tuple items are unnamed, so callers read the PostParameter, the double and the
        /// nullable bool by position as Item1 to Item3.
        /// </summary>
        Task<Tuple<PostParameter, double, bool?>> GetCurrentOrLastJob(CancellationToken? cancellationToken = default);
        Task<bool> IsJobRunning(CancellationToken? cancellationToken = default);
        /// <summary>
        /// The result pairs a bool as Key with the ExportStatisticsReport as Value, so callers read
        /// both parts.
        /// </summary>
        Task<KeyValuePair<bool, ExportStatisticsReport>> PostCreateExportStatisticsReport(ExportStatisticsReport export, CancellationToken? cancellationToken = default);
        Task<string> GetFullListOfStatisticalReports(CancellationToken? cancellationToken = default);
        Task<ExportStatisticsReport> GetExportStatisticsReport(int id, CancellationToken? cancellationToken = default);
        Task DeleteStatisticsReportExport(int id, CancellationToken? cancellationToken = default);
        /// <summary>
        /// The period reports come back as plain strings rather than typed lists, so any parsing
        /// falls to the caller.
        /// </summary>
        Task<string> GetStatisticsOfParkingsOverPeriod(StatisticsSearchFiltersExtended statisticsFilters, CancellationToken? cancellationToken = default);
        Task<string> GetPersonalBookingsByFormula(StatisticsFilters statisticsFilters, CancellationToken? cancellationToken = default);
        Task<string> GetSaturationsOfParkingOverPeriod(StatisticsSearchFilters filters, CancellationToken? cancellationToken = default);
        Task<string> GetUnsuccessfulResearchOfParkingOverPeriod(StatisticsSearchFiltersExtended filters, CancellationToken? cancellationToken = default);
        Task<List<CartographyData>> GetCartographyInformation(StatisticsFilters filters, CancellationToken? cancellationToken = default);
        /// <summary>
        /// Either date in the named tuple may be null independently of the other. The update call
        /// below also takes both dates as nullable and returns the Organization.
        /// </summary>
        Task<(DateTime? Launch, DateTime? Deletion)> GetOrganizationLaunchAndDeletionDate(Guid organizationId, CancellationToken? cancellationToken = default);
        Task<Organization> UpdateOrganizationLaunchOrDeletionDate(Guid organizationId, DateTime? launchDate, DateTime? deletionDate, CancellationToken? cancellationToken = default);
        Task<string> GetSubscriberStatisticsOverPeriod(StatisticsSearchFiltersExtended filters, CancellationToken? cancellationToken = default);
        Task<TcoYearlySummary> SearchTcoYearlySummary(StatisticsFilters filters, CancellationToken? cancellationToken = default);
        Task<string> SearchTcoAsString(StatisticsSearchFilters filters, CancellationToken? cancellationToken = default);
        /// <summary>
        /// Returns the file bytes together with their MIME type and a suggested file name for download.
        /// </summary>
        Task<(byte[] BodyRaw, string MimeType, string FileName)> ExportSubscriberRawData(StatisticsSearchFiltersExtended filters, CancellationToken? cancellationToken = default);
        /// <summary>
        /// AnyPostParameterInProgress and IsJobRunning both return a plain bool and take no filter
        /// argument.
        /// </summary>
        Task<bool> AnyPostParameterInProgress(CancellationToken? cancellationToken = default);
        Task<string> Search(PostParameterSearchParameter postParameterSearchParameter, CancellationToken? cancellationToken = default);
        /// <summary>
        /// Unlike every other member here, this returns void rather than a Task, so there is
        /// nothing to await.
        /// </summary>
        void DeleteDataForCustomer(int customer, DateTime postStartDate, DateTime postEndDate, CancellationToken? cancellationToken = default);
        /// <summary>
        /// GetDeleteDataForCustomer and GetPostParameter key on an int customer, while the site
        /// client uses short customer ids.
        /// </summary>
        Task<DeleteData> GetDeleteDataForCustomer(int customer, CancellationToken? cancellationToken = default);
        Task<PostParameter> GetPostParameter(int customer, DateTime postStartDate, DateTime postEndDate, CancellationToken? cancellationToken = default);
    }
}
