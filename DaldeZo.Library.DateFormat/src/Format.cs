using System;
using System.Globalization;

namespace DaldeZo.Library.DateFormat
{
    public static class Format
    {
        /// <summary>
        /// The sortable form yyyy-MM-ddTHH:mm:ss, so strings order as the dates do.
        /// </summary>
        public static string ToSortableDateTime(DateTime date)
        {
            return date.ToString("s", CultureInfo.InvariantCulture);
        }
    }
}
