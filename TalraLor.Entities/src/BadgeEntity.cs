namespace TalraLor.Entities
{
    /// <summary>
    /// Access badge known to housings.
    /// </summary>
    public class BadgeEntity : BaseEntity
    {
        public int Id { get; set; }

        public string Number { get; set; }
    }
}
