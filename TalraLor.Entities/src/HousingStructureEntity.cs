namespace TalraLor.Entities
{
    /// <summary>
    /// Message structure of a housing type from a firmware version on.
    /// </summary>
    public class HousingStructureEntity : BaseEntity
    {
        public int Id { get; set; }

        public HousingStructureEntityStatus Status { get; set; }

        public short FromVersionA { get; set; }

        public short FromVersionB { get; set; }

        public short FromVersionC { get; set; }

        public short FromVersionD { get; set; }

        public short HousingTypeId { get; set; }
    }
}
