using TalraLor.Entities;
using DaldeZo.Library.Validation;

namespace TalraLor.BusinessObject.Validation
{
    /// <summary>
    /// Validation service of a forwarded request. The business object carries no validation rule, so
    /// Validate only clears earlier errors.
    /// </summary>
    public class RequestValidation : ValidationService<RequestEntity>
    {
    }
}
