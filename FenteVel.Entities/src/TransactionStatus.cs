/*
 * Short-backed result codes: Success is 1 and every failure kind is negative.
 */
namespace FenteVel.Entities
{
	public enum TransactionStatus : short
	{
		Success = 1,

		CreateFail = -1,

		OrganizationSettingsError = -2,

		CustomerSettingsError = -3,

		UpcomingBookings = -4,

		FormError = -5
	}
}
