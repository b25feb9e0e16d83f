namespace LORMEVEX.BusinessObject
{
    /// <summary>
    /// A location reduced to its id and coordinates, as the light list returns it.
    /// </summary>
    public class LocationCoordinates
    {
        public int Id { get; set; }

        public decimal Latitude { get; set; }

        public decimal Longitude { get; set; }
    }
}
