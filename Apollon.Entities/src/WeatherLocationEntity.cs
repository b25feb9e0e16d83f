/*
 * Weather location identified by id, with decimal latitude and longitude.
 */
namespace Apollon.Entities
{
    public class WeatherLocationEntity : BaseEntity
    {
        public int Id { get; set; }
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
    }
}
