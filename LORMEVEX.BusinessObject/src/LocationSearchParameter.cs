using System.Collections.Generic;
using DaldeZo.Library.Sort;

namespace LORMEVEX.BusinessObject
{
    /// <summary>
    /// Paged search of locations: Skip and Take page through the results.
    /// </summary>
    public class LocationSearchParameter
    {
        public int Skip { get; set; }

        public int Take { get; set; }

        public IEnumerable<SortDescriptor> SortDescriptor { get; set; }

        public string SearchValue { get; set; }

        public short? PantheonCustomerId { get; set; }
    }
}
