/*
 * Plain data holder pairing a card id with a booking flag and a retention period.
 */
namespace Hermes.BusinessObject
{
    public class CardToAnonymizeParameter
    {
        public int CardId { get; set; }

        public bool HasBooking { get; set; }

        public short RetentionPeriod { get; set; }
    }
}
