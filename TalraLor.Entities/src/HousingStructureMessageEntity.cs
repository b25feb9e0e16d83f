/*
 * Describes one field of a structure. Order gives its position and DataType is not nullable, while
 * ParameterType and HousingInformationType are nullable, so a field may have neither.
 */
namespace TalraLor.Entities
{
    /// <summary>
    /// One field of a housing message structure.
    /// </summary>
    public class HousingStructureMessageEntity : BaseEntity
    {
        public int Id { get; set; }

        public HousingStructureMessageType MessageType { get; set; }

        public short Order { get; set; }

        public HousingStructureParameterType? ParameterType { get; set; }

        public HousingStructureDataType DataType { get; set; }

        public HousingInformationEntityType? HousingInformationType { get; set; }

        public int HousingStructureId { get; set; }
    }
}
