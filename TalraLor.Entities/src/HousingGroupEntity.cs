namespace TalraLor.Entities
{
    /// <summary>
    /// Group of housings of one type sharing a provider account and default version.
    /// </summary>
    public class HousingGroupEntity : BaseEntity
    {
        public short Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string DefaultVersion { get; set; }

        public bool IsDefault { get; set; }

        public string Url { get; set; }

        public string Login { get; set; }

        public string Password { get; set; }

        public string ApiKey { get; set; }

        public string AdditionalData { get; set; }

        public short HousingTypeId { get; set; }
    }
}
