namespace FenteVel.BusinessObject
{
    using System.Collections;

    /// <summary>
    /// Property TDO for the controls of the kendo UI
    /// </summary>
    public class DataSourceResult
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DataSourceResult()
        {
        }

        /// <summary>
        /// Constructor that initializes the data and the total number
        /// </summary>
        /// <param name="data">IEnumerable data</param>
        /// <param name="total">Total of items</param>
        public DataSourceResult(IEnumerable data, int total)
        {
            // Data is untyped IEnumerable; Total is meant as the count of all matching items, so
            // it can exceed the items in Data when paged.
            this.Data = data;
            this.Total = total;
        }

        /// <summary>
        /// Gets or sets the data
        /// </summary>
        public IEnumerable Data { get; set; }

        /// <summary>
        /// Gets or sets the number of items
        /// </summary>
        public int Total { get; set; }
    }
}
