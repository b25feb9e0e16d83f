using TalraLor.Entities;
using DaldeZo.Library.Validation;

namespace TalraLor.BusinessObject.Validation
{
    /// <summary>
    /// Validation service of a field of a housing message structure. The business object carries no validation rule, so
    /// Validate only clears earlier errors.
    /// </summary>
    public class HousingStructureMessageValidation : ValidationService<HousingStructureMessageEntity>
    {
    }
}
