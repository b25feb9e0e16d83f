/*
 * Weather at one location and date: a minimal and a main temperature, an optional air quality
 * index and a byte ranking.
 */
namespace Apollon.Entities
{
    using System;

    public class WeatherEntity : BaseEntity
    {
        public int Id { get; set; }

        public short MinimalTemperature { get; set; }

        public short Temperature { get; set; }

        public short? AirQualityIndex { get; set; }

        public byte Ranking { get; set; }

        public DateTime Date { get; set; }

        public int WeatherLocationId { get; set; }

        public WeatherLocationEntity WeatherLocation { get; set; }
    }
}
