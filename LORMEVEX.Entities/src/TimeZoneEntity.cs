namespace LORMEVEX.Entities
{
    /// <summary>
    /// Time zone, named by its system identifier, with a reference point.
    /// </summary>
    public class TimeZoneEntity : BaseEntity
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public decimal Latitude { get; set; }

        public decimal Longitude { get; set; }
    }
}
