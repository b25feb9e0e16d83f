/*
 * Plain data holder for registering a card: a card id, number, expiration month and year, CVC, the
 * holder's email, name and address fields, and a short customer id. ExpirationMonth and
 * ExpirationYear use the same byte and short types as Card, but nothing here clamps them.
 */
namespace Hermes.BusinessObject
{
    public class RegisterCardApiRequest
    {
        public int CardId { get; set; }

        public string Number { get; set; }

        public byte ExpirationMonth { get; set; }

        public short ExpirationYear { get; set; }

        public string CVC { get; set; }

        public string Email { get; set; }

        public string Name { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string ZipCode { get; set; }

        public string City { get; set; }

        public string CountryCode { get; set; }

        public short PantheonCustomerId { get; set; }
    }
}
