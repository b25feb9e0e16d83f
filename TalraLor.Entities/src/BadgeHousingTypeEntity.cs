namespace TalraLor.Entities
{
    /// <summary>
    /// Number of a badge for one housing type.
    /// </summary>
    public class BadgeHousingTypeEntity : BaseEntity
    {
        public int BadgeId { get; set; }

        public short HousingTypeId { get; set; }

        public string Number { get; set; }
    }
}
