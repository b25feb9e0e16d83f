/*
 * Extends the statistics filters with nullable Skip and Take paging values and a sequence of sort
 * descriptors.
 */
using DaldeZo.Library.Sort;
using System.Collections.Generic;

namespace Apollon.BusinessObject
{
    public class StatisticsSearchFilters : StatisticsFilters
    {
        public int? Skip { get; set; }
        public int? Take { get; set; }
        public IEnumerable<SortDescriptor> SortDescriptors { get; set; }
    }
}
