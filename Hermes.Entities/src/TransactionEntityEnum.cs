/*
 * Defines the byte-backed transaction types and statuses held in TransactionEntity's Type and
 * Status fields.
 */
namespace Hermes.Entities
{
    public enum TransactionEntityTypeEnum : byte
    {
        /// <summary>
        /// This is the zero member, so an unset Type reads as RequestRegisterCard.
        /// </summary>
        RequestRegisterCard = 0,
        RegisterCard = 1,
        RegisterCardApi = 2,
        Pay = 3,
        PayWeb = 4,
        Refund = 5,
        Authorize = 6,
        PayAuthorization = 7,
        CancelAuthorization = 8,
        RequestDeleteCard = 9,
        AuthorizeWeb = 10,
        AuthorizePending = 11,
        Booking = 12,
        Cancellation = 13,
        ChargingSession = 14
    }
    public enum TransactionEntityStatusEnum : byte
    {
        /// <summary>
        /// This is the zero member, so an unset Status reads as Pending.
        /// </summary>
        Pending = 0,
        Success = 1,
        Error = 2,
        Cancel = 3,
    }
}
