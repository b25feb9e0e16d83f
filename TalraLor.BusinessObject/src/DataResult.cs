namespace TalraLor.BusinessObject
{
    using System.Collections.Generic;

    /// <summary>
    /// Object containing the result of SQL queries.
    /// </summary>
    /// <typeparam name="T">The type.</typeparam>
    public class DataResult<T>
        where T : class
    {
        /// <summary>
        /// TotalCount is given separately from Data, so it can exceed the number of items in Data,
        /// for example when Data holds one page.
        /// </summary>
        public DataResult(IEnumerable<T> data, int totalCount)
        {
            this.Data = data;
            this.TotalCount = totalCount;
        }

        /// <summary>
        /// Gets the result of the query.
        /// </summary>
        public IEnumerable<T> Data { get; }

        /// <summary>
        /// Gets the total amount of the result of the query.
        /// </summary>
        public int TotalCount { get; }
    }
}
