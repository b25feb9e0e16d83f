namespace TalraLor.Entities
{
    /// <summary>
    /// Link between a dialer and a housing.
    /// </summary>
    public class DialerHousingEntity : BaseEntity
    {
        public int Id { get; set; }

        public DialerHousingTypeEntityEnum Type { get; set; }

        public int HousingId { get; set; }

        public short DialerId { get; set; }
    }
}
