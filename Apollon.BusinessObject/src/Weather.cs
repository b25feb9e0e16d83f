/*
 * Wraps a WeatherEntity as a business object whose properties notify changes through Set, and
 * turns it back into an entity with CreateEntity. The location id written to the entity comes from
 * the WeatherLocation object, not from a property of its own: the WeatherLocation setter copies
 * the location's Id into a private field, and CreateEntity reads that field. For this reason the
 * entity constructor takes the location as a separate argument.
 */
using System;
using DaldeZo.Library.Notify;
using System.ComponentModel.DataAnnotations;
using Apollon.Entities;
using Apollon.BusinessObject.Resources;

namespace Apollon.BusinessObject
{
    public class Weather : BaseBusinessObject<WeatherEntity>
    {
        private short minimalTemperature;
        private short temperature;
        private short? airQualityIndex;
        private byte ranking;
        private DateTime date;
        /// <summary>
        /// Kept in step with weatherLocation by its setter, and set to 0 when the location is null;
        /// no property exposes it.
        /// </summary>
        private int weatherLocationId;
        private WeatherLocation weatherLocation;

        public Weather()
        {
        }

        /// <summary>
        /// entity.WeatherLocationId is never read here; the id comes from the weatherLocation
        /// argument, so passing null leaves it at 0.
        /// </summary>
        public Weather(WeatherEntity entity, WeatherLocation weatherLocation) :
           base(entity)
        {
            // Id is a plain auto-property, so unlike the other assignments it does not go through
            // Set.
            this.Id = entity.Id;
            this.MinimalTemperature = entity.MinimalTemperature;
            this.Temperature = entity.Temperature;
            this.AirQualityIndex = entity.AirQualityIndex;
            this.Ranking = entity.Ranking;
            this.Date = entity.Date;
            this.WeatherLocation = weatherLocation;
        }

        public Int32 Id { get; set; }

        [Display(Name = nameof(WeatherResource.MinimalTemperature_Display), ResourceType = (typeof(WeatherResource)))]
        public short MinimalTemperature
        {
            get { return this.minimalTemperature; }
            set { this.Set(ref this.minimalTemperature, value, nameof(this.MinimalTemperature)); }
        }

        [Display(Name = nameof(WeatherResource.Temperature_Display), ResourceType = (typeof(WeatherResource)))]
        public short Temperature
        {
            get { return this.temperature; }
            set { this.Set(ref this.temperature, value, nameof(this.Temperature)); }
        }

        [Display(Name = nameof(WeatherResource.AirQualityIndex_Display), ResourceType = (typeof(WeatherResource)))]
        public short? AirQualityIndex
        {
            get { return this.airQualityIndex; }
            set { this.Set(ref this.airQualityIndex, value, nameof(this.AirQualityIndex)); }
        }

        [Display(Name = nameof(WeatherResource.Ranking_Display), ResourceType = (typeof(WeatherResource)))]
        public byte Ranking
        {
            get { return this.ranking; }
            set { this.Set(ref this.ranking, value, nameof(this.Ranking)); }
        }

        [Display(Name = nameof(WeatherResource.Date_Display), ResourceType = (typeof(WeatherResource)))]
        public DateTime Date
        {
            get { return this.date; }
            set { this.Set(ref this.date, value, nameof(this.Date)); }
        }

        [Display(Name = nameof(WeatherResource.Location_Display), ResourceType = (typeof(WeatherResource)))]
        public WeatherLocation WeatherLocation
        {
            get { return this.weatherLocation; }
            set
            {
                // Only the true branch of Set refreshes weatherLocationId, so this setter is the
                // only place the id field changes.
                if (this.Set(ref this.weatherLocation, value, nameof(this.WeatherLocation)))
                {
                    this.weatherLocationId = value == null ? 0 : value.Id;
                }
            }
        }

        /// <summary>
        /// The base object's CreatedDate and UpdatedDate are copied onto the entity after the
        /// initializer.
        /// </summary>
        public override WeatherEntity CreateEntity()
        {
            WeatherEntity entity = new WeatherEntity()
            {
                Id = Id,
                Temperature = this.Temperature,
                MinimalTemperature = this.MinimalTemperature,
                AirQualityIndex = this.AirQualityIndex,
                Ranking = this.Ranking,
                Date = this.Date,
                WeatherLocationId = this.weatherLocationId
            };

            entity.CreatedDate = CreatedDate;
            entity.UpdatedDate = UpdatedDate;
            return entity;
        }

        #region Methods

        public override string ToString()
        {
            // The custom pattern writes year-month-day, a literal T, then 24-hour
            // hour:minute:second; only Temperature and Date appear in the string, joined by a
            // pipe.
            var dateString = Date.ToString("yyyy-MM-ddTHH:mm:ss");
            return $"{nameof(Temperature)}={Temperature}" + $"|Date={dateString}";
        }

        #endregion
    }
}
