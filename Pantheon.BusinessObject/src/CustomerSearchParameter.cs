/*
 * Carries customer search criteria: a free-text value and three optional boolean flags, each of
 * which may be left null.
 */
namespace Pantheon.BusinessObject
{
    public class CustomerSearchParameter
    {
        public CustomerSearchParameter()
        {
        }

        public string SearchValue { get; set; }
        public bool? Active { get; set; }
        public bool? CarSharingOldVersion { get; set; }
        public bool? MultiClientEnabled { get; set; }
    }
}
