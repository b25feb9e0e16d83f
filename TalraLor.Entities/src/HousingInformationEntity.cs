using System;

namespace TalraLor.Entities
{
    /// <summary>
    /// One piece of information reported by a housing, its value kept as text.
    /// </summary>
    public class HousingInformationEntity : BaseEntity
    {
        public HousingInformationEntityType Type { get; set; }

        public string Value { get; set; }

        public DateTime Date { get; set; }
    }
}
