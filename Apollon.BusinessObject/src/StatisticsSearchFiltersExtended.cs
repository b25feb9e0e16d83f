/*
 * Adds an optional person Guid and registration id to the search filters.
 */
using System;

namespace Apollon.BusinessObject
{
    public class StatisticsSearchFiltersExtended : StatisticsSearchFilters
    {
        public Guid? PersonId { get; set; }
        public int? RegistrationId { get; set; }

        public StatisticsSearchFiltersExtended()
        { }

        /// <summary>
        /// Copies the five filter values, sharing the same list instances; paging, sorting,
        /// PersonId and RegistrationId stay null, and a null argument throws.
        /// </summary>
        public StatisticsSearchFiltersExtended(StatisticsFilters statisticsFilters)
        {
            Charts = statisticsFilters.Charts;
            Locations = statisticsFilters.Locations;
            Organizations = statisticsFilters.Organizations;
            StartDate = statisticsFilters.StartDate;
            EndDate = statisticsFilters.EndDate;
        }
    }
}
