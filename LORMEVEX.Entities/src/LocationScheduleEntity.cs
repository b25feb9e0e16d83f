using System;

namespace LORMEVEX.Entities
{
    /// <summary>
    /// Opening hours of a location for one day of the week, in minutes after midnight; both null
    /// when the location is closed that day.
    /// </summary>
    public class LocationScheduleEntity : BaseEntity
    {
        public int LocationId { get; set; }

        public DayOfWeek Day { get; set; }

        public short? OpeningHour { get; set; }

        public short? ClosingHour { get; set; }
    }
}
