using Pantheon.Entities;

namespace Pantheon.BusinessObject
{
    /// <summary>
    /// Application a customer web address belongs to; Id is the stored key of the type.
    /// </summary>
    public class ApplicationType
    {
        public short Id { get; set; }

        public ApplicationTypeEntityEnum Type { get; set; }
    }
}
