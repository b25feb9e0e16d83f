using System;

namespace Pantheon.Entities
{
    /// <summary>
    /// Opening hours of a customer for one weekday, as times of day.
    /// </summary>
    public class CustomerWorkDayEntity : BaseEntity
    {
        public short CustomerId { get; set; }

        public DayOfWeek Day { get; set; }

        public TimeSpan TimeStart { get; set; }

        public TimeSpan TimeStop { get; set; }
    }
}
