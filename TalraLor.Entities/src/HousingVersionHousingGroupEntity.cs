using System;

namespace TalraLor.Entities
{
    /// <summary>
    /// Firmware version given to a housing group from a date.
    /// </summary>
    public class HousingVersionHousingGroupEntity : BaseEntity
    {
        public DateTime AssociationDate { get; set; }

        public short HousingGroupId { get; set; }

        public int HousingVersionId { get; set; }
    }
}
