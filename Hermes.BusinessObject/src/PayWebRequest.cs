/*
 * Plain data holder for a payment request: a card id, amount and quantity, the payer's email, name
 * and address fields, a return URL and a short customer id. It carries no logic or validation of
 * its own.
 */
namespace Hermes.BusinessObject
{
    public class PayWebRequest
    {
        public int CardId { get; set; }

        public decimal Amount { get; set; }

        public int Quantity { get; set; }

        public string Email { get; set; }

        public string Name { get; set; }
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string ZipCode { get; set; }

        public string City { get; set; }

        public string CountryCode { get; set; }

        public string ReturnUrl { get; set; }

        public short PantheonCustomerId { get; set; }
    }
}
