using EBIS.Entities;
using TalraLor.Entities;

namespace EBIS.BusinessObject
{
    /// <summary>
    /// One material of an intervention, with at most one qualifier used for display (badge reader,
    /// phone operator or housing type).
    /// </summary>
    public class InterventionMaterial
    {
        /// <summary>
        /// True for the material taken as reference (the one fitted), false for the one removed.
        /// </summary>
        public bool IsReference { get; set; }

        public string Number { get; set; }

        public Material Material { get; set; }

        public BadgeReaderType? BadgeReaderType { get; set; }

        public PhoneOperator PhoneOperator { get; set; }

        public HousingTypeEntityEnum? HousingType { get; set; }
    }
}
