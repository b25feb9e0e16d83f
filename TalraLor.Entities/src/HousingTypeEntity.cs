namespace TalraLor.Entities
{
    /// <summary>
    /// Housing type with the password of its messages.
    /// </summary>
    public class HousingTypeEntity : BaseEntity
    {
        public short Id { get; set; }

        public HousingTypeEntityEnum Type { get; set; }

        public string MessagePassword { get; set; }
    }
}
