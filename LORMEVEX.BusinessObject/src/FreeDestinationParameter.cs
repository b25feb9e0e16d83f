namespace LORMEVEX.BusinessObject
{
    /// <summary>
    /// An address typed or picked by a user, sent to get (or create) the id of its location.
    /// </summary>
    public class FreeDestinationParameter
    {
        public string Name { get; set; }

        public string Address { get; set; }

        public string PostalCode { get; set; }

        public string City { get; set; }

        public string Country { get; set; }

        public decimal? Latitude { get; set; }

        public decimal? Longitude { get; set; }
    }
}
