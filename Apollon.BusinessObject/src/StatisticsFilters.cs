/*
 * Declares the date range shared by the statistics filters and two filter sets built on it: one
 * adds chart, location id and organisation Guid lists, the other adds client ids. Each Display
 * attribute looks up its label by key in the StatisticsResource type, so each Name must match an
 * entry there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Apollon.BusinessObject
{
    public class BaseFilters
    {
        /// <summary>
        /// Both bounds are non-nullable, so an unset filter carries DateTime.MinValue rather than
        /// null.
        /// </summary>
        [Display(Name = "StartDate_Display", ResourceType = typeof(Apollon.BusinessObject.Resources.StatisticsResource))]
        public DateTime StartDate { get; set; }

        [Display(Name = "EndDate_Display", ResourceType = typeof(Apollon.BusinessObject.Resources.StatisticsResource))]
        public DateTime EndDate { get; set; }
    }

    public class StatisticsFilters : BaseFilters
    {
        [Display(Name = "Charts_Display", ResourceType = typeof(Apollon.BusinessObject.Resources.StatisticsResource))]
        public List<Charts> Charts { get; set; }

        [Display(Name = "Parkings_Display", ResourceType = typeof(Apollon.BusinessObject.Resources.StatisticsResource))]
        public List<int> Locations { get; set; }

        [Display(Name = "Organisations_Display", ResourceType = typeof(Apollon.BusinessObject.Resources.StatisticsResource))]
        public List<Guid> Organizations { get; set; }
    }

    public class ClientFilters : BaseFilters
    {
        [Display(Name = "MultiClient_Display", ResourceType = typeof(Apollon.BusinessObject.Resources.StatisticsResource))]
        public List<int> MultiClientPantheonCustomerIds { get; set; }
    }
}
