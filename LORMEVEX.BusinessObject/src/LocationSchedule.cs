/*
 * Holds one day's opening and closing minutes for a location and converts to and from
 * LocationScheduleEntity. Both constructors install LocationScheduleValidation; the entity
 * constructor does so by chaining to this().
 */
using System;
using DaldeZo.Library.EnumTranslation;
using LORMEVEX.BusinessObject.Resources;
using LORMEVEX.BusinessObject.Validation;
using LORMEVEX.Entities;

namespace LORMEVEX.BusinessObject
{
    /// <summary>
    /// Opening hours of a location for one day, in minutes after midnight (510 is 08:30). A day
    /// without hours is closed.
    /// </summary>
    public class LocationSchedule : BaseBusinessObject<LocationScheduleEntity>
    {
        private DayOfWeek day;
        /// <summary>
        /// The minutes fit a short, since the day's last minute, 23:59, is 1439; a closing value of
        /// 1080 means 18:00.
        /// </summary>
        private short? openingHour;
        private short? closingHour;

        public LocationSchedule()
        {
            ValidationService = new LocationScheduleValidation();
        }

        public LocationSchedule(LocationScheduleEntity entity) : this()
        {
            // The entity's LocationId is kept, so CreateEntity writes the schedule back to the
            // same location.
            LocationId = entity.LocationId;
            Day = entity.Day;
            OpeningHour = entity.OpeningHour;
            ClosingHour = entity.ClosingHour;
        }

        public int LocationId { get; set; }

        /// <summary>
        /// DayOfWeek, so Sunday is 0 and Saturday is 6.
        /// </summary>
        public DayOfWeek Day { get => day; set => this.Set(ref day, value); }

        /// <summary>
        /// The day's name in the current culture.
        /// </summary>
        public string DayDisplay => Day.GetDisplayName(typeof(LocationScheduleResource));

        public short? OpeningHour { get => openingHour; set => this.Set(ref openingHour, value); }

        public short? ClosingHour { get => closingHour; set => this.Set(ref closingHour, value); }

        public override LocationScheduleEntity CreateEntity()
        {
            // Only the four stored fields are written; DayDisplay is derived and not stored.
            return new LocationScheduleEntity
            {
                LocationId = LocationId,
                Day = Day,
                OpeningHour = OpeningHour,
                ClosingHour = ClosingHour
            };
        }
    }
}
