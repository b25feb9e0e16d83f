using System;

namespace FenteVel.BusinessObject.Statistics
{
    /// <summary>
    /// The PostDataParameter
    /// </summary>
    public class PostDataParameter
    {
        /// <summary>
        /// The CustomerId
        /// </summary>
        public short CustomerId { get; set; }

        /// <summary>
        /// The LaunchDate
        /// </summary>
        public DateTime? LaunchDate { get; set; }
    }
}
