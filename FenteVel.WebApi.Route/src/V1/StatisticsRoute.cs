namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// Routes for Statistics Controller.
    /// </summary>
    public static class StatisticsRoute
    {
        /// <summary>
        /// Route Prefix for Statistics Controller.
        /// </summary>
        public const string RoutePrefix = "V1/Statistics";

        /// <summary>
        /// GetChartsData method
        /// </summary>
        public const string GetChartsData = "GetChartsData";

        /// <summary>
        /// ListParkingsForStatistics
        /// </summary>
        public const string ListParkingsForStatistics = "ListParkingsForStatistics";

        /// <summary>
        /// GetChartsDataForDashboard
        /// </summary>
        public const string GetChartsDataForDashboard = "GetChartsDataForDashboard";

        /// <summary>
        /// CreateExportStatisticsReport
        /// </summary>
        public const string CreateExportStatisticsReport = "CreateExportStatisticsReport";

        /// <summary>
        /// GetFullListOfStatisticalReports
        /// </summary>
        public const string GetFullListOfStatisticalReports = "GetFullListOfStatisticalReports";

        /// <summary>
        /// GetListExportStatisticsReport
        /// </summary>
        public const string GetListExportStatisticsReport = "GetListExportStatisticsReport";

        /// <summary>
        /// CheckNewPostParameter
        /// </summary>
        public const string CheckNewPostParameter = "CheckNewPostParameter";

        /// <summary>
        /// GetEfleetScoreForRegistrationId
        /// </summary>
        public const string GetEfleetScoreForRegistrationId = "GetEfleetScoreForRegistrationId";

        /// <summary>
        /// TriggerPostStatisticData
        /// </summary>
        public const string TriggerPostStatisticData = "TriggerPostStatisticData";

        /// <summary>
        /// IsJobRunning
        /// </summary>
        public const string IsJobRunning = "IsJobRunning";

        /// <summary>
        /// GetCurrentOrLastJob
        /// </summary>
        public const string GetCurrentOrLastJob = "GetCurrentOrLastJob";

        /// <summary>
        /// GetExportStatisticsReport
        /// </summary>
        public const string GetExportStatisticsReport = "GetExportStatisticsReport";

        /// <summary>
        /// DeleteStatisticsReportExport
        /// </summary>
        public const string DeleteStatisticsReportExport = "DeleteStatisticsReportExport";

        /// <summary>
        /// GetStatisticsOfParkingsOverPeriod
        /// </summary>
        public const string GetStatisticsOfParkingsOverPeriod = "GetStatisticsOfParkingsOverPeriod";

        /// <summary>
        /// GetPersonalBookingsByFormula
        /// </summary>
        public const string GetPersonalBookingsByFormula = "GetPersonalBookingsByFormula";

        /// <summary>
        /// GetSaturationsOfParkingOverPeriod
        /// </summary>
        public const string GetSaturationsOfParkingOverPeriod = "GetSaturationsOfParkingOverPeriod";

        /// <summary>
        /// GetUnsuccessfulResearchOfParkingOverPeriod
        /// </summary>
        public const string GetUnsuccessfulResearchOfParkingOverPeriod = "GetUnsuccessfulResearchOfParkingOverPeriod";

        /// <summary>
        /// GetCartographyInformation
        /// </summary>
        public const string GetCartographyInformation = "GetCartographyInformation";

        /// <summary>
        /// GetOrganizationLaunchAndDeletionDate
        /// </summary>
        public const string GetOrganizationLaunchAndDeletionDate = "GetOrganizationLaunchAndDeletionDate";

        /// <summary>
        /// UpdateOrganizationLaunchOrDeletionDate
        /// </summary>
        public const string UpdateOrganizationLaunchOrDeletionDate = "UpdateOrganizationLaunchOrDeletionDate";

        /// <summary>
        /// GetSubscriberStatisticsOverPeriod
        /// </summary>
        public const string GetSubscriberStatisticsOverPeriod = "GetSubscriberStatisticsOverPeriod";

        /// <summary>
        /// SearchTcoYearlySummary
        /// </summary>
        public const string SearchTcoYearlySummary = "SearchTcoYearlySummary";

        /// <summary>
        /// SearchTco
        /// </summary>
        public const string SearchTco = "SearchTco";

        /// <summary>
        /// ExportSubscriberRawData
        /// </summary>
        public const string ExportSubscriberRawData = "ExportSubscriberRawData";

        /// <summary>
        /// AnyPostParameterInProgress
        /// </summary>
        public const string AnyPostParameterInProgress = "AnyPostParameterInProgress";

        /// <summary>
        /// Search
        /// </summary>
        public const string Search = "Search";

        /// <summary>
        /// DeleteDataForCustomer
        /// </summary>
        public const string DeleteDataForCustomer = "DeleteDataForCustomer";

        /// <summary>
        /// GetDeleteData
        /// </summary>
        public const string GetDeleteData = "GetDeleteData";

        /// <summary>
        /// GetPostParameter
        /// </summary>
        public const string GetPostParameter = "GetPostParameter";

    }
}
