using System.Collections;

namespace Pantheon.BusinessObject
{
    /// <summary>
    /// One page of results plus Total, the full count that paging works from.
    /// </summary>
    public class DataSourceResult
    {
        public DataSourceResult()
        {
        }

        /// <summary>
        /// Total is taken as given and is not checked against Data.
        /// </summary>
        public DataSourceResult(IEnumerable data, int total)
        {
            Data = data;
            Total = total;
        }

        public IEnumerable Data { get; set; }
        public int Total { get; set; }
    }
}
