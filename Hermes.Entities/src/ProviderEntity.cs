/*
 * Configures a payment provider with web and API endpoints and their credentials, a return URL, a
 * mode, a currency and an extra option. It links to its provider type through ProviderTypeId and
 * ProviderType.
 */
using Hermes.Entities;

namespace Hermes.Entities
{
	public class ProviderEntity : BaseEntity
    {
		public short Id { get; set; }

		public string Name { get; set; }

		public string WebUrl { get; set; }

		public string WebLogin { get; set; }

		public string WebPassword { get; set; }

		public string WebUrlReturn { get; set; }

		public string ApiUrl { get; set; }

		public string ApiLogin { get; set; }

		public string ApiPassword { get; set; }

		public ProviderEntityModeEnum Mode { get; set; }

		public DaldeZo.Library.Currency.CurrencyType Currency { get; set; }

		public string AdditionalOption { get; set; }

		public short ProviderTypeId { get; set; }

		public ProviderTypeEntity ProviderType { get; set; }
	}

    /// <summary>
    /// Stored as a byte, so an unset Mode reads as WebOnly.
    /// </summary>
    public enum ProviderEntityModeEnum : byte
    {
        WebOnly = 0,
        WebAndApi = 1
    }
}
