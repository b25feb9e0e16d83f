using Apollon.BusinessObject;
using FenteVel.BusinessObject;
using Parking = FenteVel.BusinessObject.Parking;
using FenteVel.BusinessObject.Tco;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Client for the "V1/Statistics" route. It covers chart data, statistic calculation jobs,
    /// Excel exports, organization dates, TCO searches and per-customer data deletion. It can only
    /// be built with login/password or a token; it has no anonymous constructor.
    /// </summary>
    public class StatisticsClient : BaseClient, IStatisticsClient
    {
        /// <summary>Constructeur pour API avec authentification.</summary>
        public StatisticsClient(string baseUri, string login, string password, string forwardedFor = null)
            : base(baseUri, "V1/Statistics", login, password, forwardedFor)
        { }

        /// <summary>Constructeur pour API avec authentification.</summary>
        public StatisticsClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)
            : base(baseUri, "V1/Statistics", token, tokenExpiration, forwardedFor)
        { }

        #region CallPoste

        #region Méthodes
        /// <summary>Get parking statistics.</summary>
        /// <param name="filters">Filtres</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<List<Statistics>> GetChartsData(StatisticsFilters filters, CancellationToken? cancellationToken = null)
        {
            // Filters go in the POST body. The result is a list with one entry per statistics
            // series returned by the server.
            string resultString = await WebApiClient.Post("GetChartsData", filters, cancellationToken);
            return resultString.Deserialize<List<Statistics>>();
        }

        /// <summary>Liste des parkings.</summary>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<List<Parking>> ListParkingsForStatistics(CancellationToken? cancellationToken = null)
        {
            // This lists the parkings that can be chosen as statistics filters.
            string resultString = await WebApiClient.Get("ListParkingsForStatistics", cancellationToken);
            return resultString.Deserialize<List<Parking>>();
        }

        /// <summary>Get parking statistics.</summary>
        /// <param name="filters">Filtres</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<List<Statistics>> GetChartsDataForDashboard(StatisticsFilters filters, CancellationToken? cancellationToken = null)
        {
            // Same filters and result type as GetChartsData, but aimed at the dashboard endpoint.
            string resultString = await WebApiClient.Post("GetChartsDataForDashboard", filters, cancellationToken);
            return resultString.Deserialize<List<Statistics>>();
        }

        /// <summary>Check is parameter already exist.</summary>
        /// <param name="postParameter">Post Parmas</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<bool> CheckNewPostParameter(PostParameter postParameter, CancellationToken? cancellationToken = null)
        {
            // The returned bool answers whether a parameter with these values already exists,
            // going by the method's own summary.
            string resultString = await WebApiClient.Post("CheckNewPostParameter", postParameter, cancellationToken);
            return resultString.Deserialize<bool>();
        }

        /// <summary>Récupérer le score Efleet à partir de l'id du véhicule.</summary>
        /// <param name="vehicleId">Id du véhicule.</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<int?> GetEfleetScoreForRegistrationId(Guid vehicleId, CancellationToken? cancellationToken = null)
        {
            // The vehicle id is appended to the route in its default Guid string form.
            string resultString = await WebApiClient.Get("GetEfleetScoreForRegistrationId", cancellationToken, vehicleId.ToString());
            // Only a null or empty body gives null. A body of whitespace is still passed to
            // Deserialize.
            return !string.IsNullOrEmpty(resultString) ? resultString.Deserialize<int?>() : null;
        }

        /// <summary>Lancer un calcul de poste statistic.</summary>
        /// <param name="postParameter">Période de recherche</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task TriggerPostStatisticData(PostParameter postParameter, CancellationToken? cancellationToken = null)
        {
            // The response body is ignored. Completion means only that the request was accepted,
            // not that the calculation has finished; IsJobRunning and GetCurrentOrLastJob report
            // its progress.
            await WebApiClient.Post("TriggerPostStatisticData", postParameter, cancellationToken);
        }

        /// <summary>Check if job is running</summary>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<bool> IsJobRunning(CancellationToken? cancellationToken = null)
        {
            // The raw text is read as a boolean without JSON parsing.
            string resultString = await WebApiClient.Get("IsJobRunning", cancellationToken);
            // Convert.ToBoolean accepts "true" or "false" in any letter case, and a null string
            // gives false. Any other text, including JSON with surrounding quotes, throws
            // FormatException.
            return Convert.ToBoolean(resultString);
        }

        /// <summary>Récupérer le job en cours pour suivre son avancement ou le dernier qui à été fait.</summary>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<Tuple<PostParameter, double, bool?>> GetCurrentOrLastJob(CancellationToken? cancellationToken = null)
        {
            // The result is a tuple holding the job's parameters, a double for progress and a
            // nullable bool. The meaning of the last two comes from the server.
            string resultString = await WebApiClient.Get("GetCurrentOrLastJob", cancellationToken);
            // The tuple is read from JSON. Its three members map in order to Item1, Item2 and
            // Item3.
            return resultString.Deserialize<Tuple<PostParameter, double, bool?>>();
        }
        #endregion

        #region Création Export
        /// <summary>Lancer la création d'un export Excel.</summary>
        /// <param name="export">Export</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<KeyValuePair<bool, ExportStatisticsReport>> PostCreateExportStatisticsReport(ExportStatisticsReport export, CancellationToken? cancellationToken = null)
        {
            // Starts creation of an Excel export. The response pairs a bool with the export record
            // the server kept.
            string resultString = await WebApiClient.Post("CreateExportStatisticsReport", export, cancellationToken);
            // The pair is read as a KeyValuePair. The bool is in Key and the export in Value.
            return resultString.Deserialize<KeyValuePair<bool, ExportStatisticsReport>>();
        }

        /// <summary>Récupérer la liste des exports disponible.</summary>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<string> GetFullListOfStatisticalReports(CancellationToken? cancellationToken = null)
        {
            // The raw response string is returned without parsing, so the caller must deserialize
            // it.
            return await WebApiClient.Get("GetFullListOfStatisticalReports", cancellationToken);
        }

        /// <summary>Récupérer un export au format Excel.</summary>
        /// <param name="id">IdExportStatisticsReport</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<ExportStatisticsReport> GetExportStatisticsReport(int id, CancellationToken? cancellationToken = null)
        {
            // The export id is sent as its decimal string in the route.
            string resultString = await WebApiClient.Get("GetExportStatisticsReport", cancellationToken, id.ToString());
            return resultString.Deserialize<ExportStatisticsReport>();
        }

        /// <summary>Supprimer un ExportStatisticsReport.</summary>
        /// <param name="id">IdExportStatisticsReport</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task DeleteStatisticsReportExport(int id, CancellationToken? cancellationToken = null)
        {
            // Deletion returns no content. Failures are left to WebApiClient.Delete.
            await WebApiClient.Delete("DeleteStatisticsReportExport", cancellationToken, id.ToString());
        }
        #endregion

        #region Export

        /// <summary>Get statistics overall parkings.</summary>
        /// <param name="statisticsFilters">Statistics Filters</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<string> GetStatisticsOfParkingsOverPeriod(StatisticsSearchFiltersExtended statisticsFilters, CancellationToken? cancellationToken = null)
        {
            // This and the other export methods below that return a string pass the raw server
            // body on unchanged.
            return await WebApiClient.Post("GetStatisticsOfParkingsOverPeriod", statisticsFilters, cancellationToken);
        }

        /// <summary>Get personal bookings by formula.</summary>
        /// <param name="statisticsFilters">Statistics Filters</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<string> GetPersonalBookingsByFormula(StatisticsFilters statisticsFilters, CancellationToken? cancellationToken = null)
        {
            // Returns the raw response for personal bookings by formula, without parsing.
            return await WebApiClient.Post("GetPersonalBookingsByFormula", statisticsFilters, cancellationToken);
        }

        /// <summary>Get parking saturations.</summary>
        /// <param name="filters"></param>
        /// <param name="cancellationToken"></param>
        public async Task<string> GetSaturationsOfParkingOverPeriod(StatisticsSearchFilters filters, CancellationToken? cancellationToken = null)
        {
            // Returns the raw response for parking saturation, without parsing.
            return await WebApiClient.Post("GetSaturationsOfParkingOverPeriod", filters, cancellationToken);
        }

        /// <summary>Get unsuccessful searches.</summary>
        /// <param name="filters"></param>
        /// <param name="cancellationToken"></param>
        public async Task<string> GetUnsuccessfulResearchOfParkingOverPeriod(StatisticsSearchFiltersExtended filters, CancellationToken? cancellationToken = null)
        {
            // Returns the raw response for unsuccessful searches, without parsing.
            return await WebApiClient.Post("GetUnsuccessfulResearchOfParkingOverPeriod", filters, cancellationToken);
        }

        /// <summary>Get cartography datas.</summary>
        /// <param name="filters"></param>
        /// <param name="cancellationToken"></param>
        public async Task<List<CartographyData>> GetCartographyInformation(StatisticsFilters filters, CancellationToken? cancellationToken = null)
        {
            // This is the only call in the export group that parses its result, into a list of
            // CartographyData.
            string resultString = await WebApiClient.Post("GetCartographyInformation", filters, cancellationToken);
            return resultString.Deserialize<List<CartographyData>>();
        }

        #endregion

        #endregion

        #region Organization

        /// <summary>Get organization launch and deletion date.</summary>
        /// <param name="organizationId"></param>
        /// <param name="cancellationToken"></param>
        public async Task<(DateTime?, DateTime?)> GetOrganizationLaunchAndDeletionDate(Guid organizationId, CancellationToken? cancellationToken = null)
        {
            // The organization id is sent in the route. Both dates may come back null.
            string resultString = await WebApiClient.Get("GetOrganizationLaunchAndDeletionDate", cancellationToken, organizationId.ToString());
            // The server sends a two-item Tuple, which is read here before being changed into a
            // value tuple.
            Tuple<DateTime?, DateTime?> date = resultString.Deserialize<Tuple<DateTime?, DateTime?>>();
            // Item1 is the launch date and Item2 the deletion date, the same order the update
            // method sends them in.
            return (date.Item1, date.Item2);
        }


        /// <summary>Update organization launch or deletion date.</summary>
        /// <param name="organizationId"></param>
        /// <param name="launchDate"></param>
        /// <param name="deletionDate"></param>
        /// <param name="cancellationToken"></param>
        public async Task<Organization> UpdateOrganizationLaunchOrDeletionDate(Guid organizationId, DateTime? launchDate, DateTime? deletionDate, CancellationToken? cancellationToken = null)
        {
            // The two dates are carried as a KeyValuePair: Key is the launch date and Value the
            // deletion date. Either may be null.
            KeyValuePair<DateTime?, DateTime?> dates = new KeyValuePair<DateTime?, DateTime?>(launchDate, deletionDate);
            // The dates go in the body and the organization id goes in the route.
            string resultString = await WebApiClient.Post("UpdateOrganizationLaunchOrDeletionDate", dates, cancellationToken, organizationId.ToString());
            return resultString.Deserialize<Organization>();
        }
        #endregion

        #region Export Subscriber

        /// <summary>Get subscriber statistics.</summary>
        /// <param name="filters"></param>
        /// <param name="cancellationToken"></param>
        public async Task<string> GetSubscriberStatisticsOverPeriod(StatisticsSearchFiltersExtended filters, CancellationToken? cancellationToken = null)
        {
            // Returns the raw subscriber statistics response, without parsing.
            return await WebApiClient.Post("GetSubscriberStatisticsOverPeriod", filters, cancellationToken);
        }

        /// <summary>Recherche TCO.</summary>
        /// <param name="filters">Filtres.</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<TcoYearlySummary> SearchTcoYearlySummary(StatisticsFilters filters, CancellationToken? cancellationToken = null)
        {
            // The yearly TCO summary is parsed into a TcoYearlySummary.
            string resultString = await WebApiClient.Post("SearchTcoYearlySummary", filters, cancellationToken);
            return resultString.Deserialize<TcoYearlySummary>();
        }

        /// <summary>Get SearchTco</summary>
        /// <param name="filters"></param>
        /// <param name="cancellationToken"></param>
        public async Task<string> SearchTcoAsString(StatisticsSearchFilters filters, CancellationToken? cancellationToken = null)
        {
            // Calls the "SearchTco" endpoint and returns its body as an unparsed string.
            return await WebApiClient.Post("SearchTco", filters, cancellationToken);
        }

        /// <summary>Download statistics</summary>
        /// <param name="filters"></param>
        /// <param name="cancellationToken"></param>
        public async Task<(byte[], string, string)> ExportSubscriberRawData(StatisticsSearchFiltersExtended filters, CancellationToken? cancellationToken = null)
        {
            // Returns the file bytes together with two strings supplied by PostFileContent, passed
            // through unchanged.
            return await WebApiClient.PostFileContent("ExportSubscriberRawData", filters, cancellationToken);
        }

        #endregion

        /// <summary>Check if any post parameter is in progress.</summary>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<bool> AnyPostParameterInProgress(CancellationToken? cancellationToken = null)
        {
            // This checks whether any post parameter calculation is still in progress.
            string resultString = await WebApiClient.Get("AnyPostParameterInProgress", cancellationToken);
            // The body is parsed as a JSON boolean. A null string makes System.Text.Json throw
            // ArgumentNullException.
            return JsonSerializer.Deserialize<bool>(resultString);
        }

        /// <summary>Get Poste parameters by customers.</summary>
        /// <param name="postParameterSearchParameter"></param>
        /// <param name="cancellationToken"></param>
        public async Task<string> Search(PostParameterSearchParameter postParameterSearchParameter, CancellationToken? cancellationToken = null)
        {
            return await WebApiClient.Post("Search", postParameterSearchParameter, cancellationToken);
        }

        /// <summary>	
        ///  Delete customer POSTE datas and notifications
        /// </summary>	
        /// <param name="customer">Customer</param>
        /// <param name="postStartDate">datetime of start or null for post start date</param>
        /// <param name="postEndDate">datetime of end or null for post end</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public void DeleteDataForCustomer(int customer, DateTime postStartDate, DateTime postEndDate, CancellationToken? cancellationToken = null)
        {
            // The start and end dates go as a KeyValuePair body, with Key as start and Value as
            // end. The customer goes in the route. The method returns void, so the caller gets no
            // response body.
            this.WebApiClient.Post("DeleteDataForCustomer", new KeyValuePair<DateTime, DateTime>(postStartDate, postEndDate), cancellationToken, customer.ToString()).GetAwaiter().GetResult();
        }

        /// <summary>Get information for display the Delete Data for Customer window.</summary> 
        /// <param name="customer"></param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<DeleteData> GetDeleteDataForCustomer(int customer, CancellationToken? cancellationToken = null)
        {
            // The customer id is sent in the route to fetch what the deletion window displays.
            string resultString = await WebApiClient.Get("GetDeleteData", cancellationToken, customer.ToString());
            // Parsed with System.Text.Json using default options, so property names must match
            // exactly, including letter case.
            return JsonSerializer.Deserialize<DeleteData>(resultString);
        }

        /// <summary>Get POSTE parameter data.</summary> 
        /// <param name="customer">Customer</param>
        /// <param name="postStartDate">datetime of start or null for post start date</param>
        /// <param name="postEndDate">datetime of end or null for post end</param>
        /// <param name="cancellationToken">Token d'annulation.</param>
        public async Task<PostParameter> GetPostParameter(int customer, DateTime postStartDate, DateTime postEndDate, CancellationToken? cancellationToken = default(CancellationToken?))
        {
            // Uses the same start/end KeyValuePair body and customer route argument as
            // DeleteDataForCustomer.
            string resultString = await WebApiClient.Post("GetPostParameter", new KeyValuePair<DateTime, DateTime>(postStartDate, postEndDate), cancellationToken, customer.ToString());
            // The body is parsed with System.Text.Json default options, so property names must
            // match exactly, including letter case.
            return JsonSerializer.Deserialize<PostParameter>(resultString);
        }
    }
}
