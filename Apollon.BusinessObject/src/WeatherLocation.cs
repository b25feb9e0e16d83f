/*
 * Holds a weather location's latitude and longitude as decimals that notify changes and are
 * rounded to one decimal place. It can be built from raw coordinates or from a
 * WeatherLocationEntity, and CreateEntity converts it back. Because the rounding happens in the
 * setters, every path stores rounded values, including the entity constructor, and CreateEntity
 * writes those rounded values out.
 */
using System;
using DaldeZo.Library.Notify;
using System.ComponentModel.DataAnnotations;
using Apollon.Entities;
using Apollon.BusinessObject.Resources;

namespace Apollon.BusinessObject
{
    public class WeatherLocation : BaseBusinessObject<WeatherLocationEntity>
    {
        private decimal latitude;
        private decimal longitude;

        public WeatherLocation()
        {
        }

        /// <summary>
        /// Chains to the parameterless constructor, then sends both values through the rounding
        /// setters.
        /// </summary>
        public WeatherLocation(decimal latitude, decimal longitude) : this()
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public WeatherLocation(WeatherLocationEntity entity) :
           base(entity)
        {
            this.Id = entity.Id;
            this.Latitude = entity.Latitude;
            this.Longitude = entity.Longitude;
        }

        public Int32 Id { get; set; }

        [Display(Name = nameof(WeatherLocationResource.Latitude_Display), ResourceType = (typeof(WeatherLocationResource)))]
        public decimal Latitude
        {
            get { return this.latitude; }
            set
            {
                // decimal.Round with no mode rounds half to even: 48.85 becomes 48.8, 2.35 becomes
                // 2.4 and 48.86 becomes 48.9. Because value is reassigned first, Set compares and
                // stores the rounded number.
                value = decimal.Round(value, 1);
                this.Set(ref this.latitude, value, nameof(this.Latitude));
            }
        }

        [Display(Name = nameof(WeatherLocationResource.Longitude_Display), ResourceType = (typeof(WeatherLocationResource)))]
        public decimal Longitude
        {
            get { return this.longitude; }
            set
            {
                value = decimal.Round(value, 1);
                this.Set(ref this.longitude, value, nameof(this.Longitude));
            }
        }

        public override WeatherLocationEntity CreateEntity()
        {
            WeatherLocationEntity entity = new WeatherLocationEntity()
            {
                Id = Id,
                Latitude = this.Latitude,
                Longitude = this.Longitude
            };

            entity.CreatedDate = this.CreatedDate;
            entity.UpdatedDate = this.UpdatedDate;
            return entity;
        }

        #region Methods

        public override string ToString()
        {
            return $"{nameof(Latitude)}={Latitude}" +
                $"|{nameof(Longitude)}={Longitude}";
        }

        #endregion
    }
}
