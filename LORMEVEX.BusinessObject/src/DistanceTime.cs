namespace LORMEVEX.BusinessObject
{
    /// <summary>
    /// Distance between two points, in the DistanceUnit asked for, and the time to travel it.
    /// </summary>
    public class DistanceTime
    {
        public decimal Distance { get; set; }

        /// <summary>
        /// Travel time in minutes.
        /// </summary>
        public int Time { get; set; }
    }
}
