/*
 * Use rate, use time and car availability for one location and date, over the hour range set by
 * the start and end hours.
 */
namespace Apollon.Entities
{
    using System;

    public class ParkingByMonthAndByTimeCombinationStatisticsEntity : BaseEntity
    {
        public int LORMEVEXLocationId { get; set; }
        public DateTime Date { get; set; }
        public short StartHour { get; set; }
        public short EndHour { get; set; }
        public double UseRate { get; set; }
        public long UseTime { get; set; }
        public long CarAvailability { get; set; }
    }
}
