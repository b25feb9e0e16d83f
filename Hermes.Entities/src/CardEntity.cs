/*
 * Describes a payment card with its number, tag, token and expiry month and year, tied to one
 * provider by ProviderId.
 */
namespace Hermes.Entities
{
    public class CardEntity : BaseEntity
    {
        public int Id { get; set; }

        public string Number { get; set; }

        public string Tag { get; set; }

        public string Token { get; set; }

        public byte ExpirationMonth { get; set; }

        public short ExpirationYear { get; set; }

        /// <summary>
        /// Nullable, so a card may have no PersonneId.
        /// </summary>
        public int? PersonneId { get; set; }

        public short ProviderId { get; set; }

        public ProviderEntity Provider { get; set; }
    }
}
