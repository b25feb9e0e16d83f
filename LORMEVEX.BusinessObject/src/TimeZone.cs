using System;
using System.ComponentModel.DataAnnotations;
using LORMEVEX.BusinessObject.Validation;
using LORMEVEX.Entities;

namespace LORMEVEX.BusinessObject
{
    /// <summary>
    /// Time zone of a location. Name is the system time zone identifier, so local dates of a
    /// location convert to and from UTC through it.
    /// </summary>
    public class TimeZone : BaseBusinessObject<TimeZoneEntity>
    {
        private string name;
        private decimal latitude;
        private decimal longitude;

        public TimeZone()
        {
            ValidationService = new TimeZoneValidation();
        }

        public TimeZone(TimeZoneEntity entity) : this()
        {
            Id = entity.Id;
            Name = entity.Name;
            Latitude = entity.Latitude;
            Longitude = entity.Longitude;
        }

        public int Id { get; set; }

        public string Name { get => name; set => this.Set(ref name, value); }

        public decimal Latitude { get => latitude; set => this.Set(ref latitude, value); }

        public decimal Longitude { get => longitude; set => this.Set(ref longitude, value); }

        /// <summary>
        /// The local date and time of this time zone at the given UTC date.
        /// </summary>
        public DateTime GetLocalTimeFromUtc(DateTime utcDate)
        {
            return TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(utcDate, DateTimeKind.Utc), GetTimeZoneInfo());
        }

        /// <summary>
        /// The UTC date of a local date and time of this time zone.
        /// </summary>
        public DateTime GetUtcTimeFromLocalDate(DateTime localDate)
        {
            return TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(localDate, DateTimeKind.Unspecified), GetTimeZoneInfo());
        }

        private TimeZoneInfo GetTimeZoneInfo()
        {
            return TimeZoneInfo.FindSystemTimeZoneById(Name);
        }

        public override TimeZoneEntity CreateEntity()
        {
            return new TimeZoneEntity
            {
                Id = Id,
                Name = Name,
                Latitude = Latitude,
                Longitude = Longitude
            };
        }
    }
}
