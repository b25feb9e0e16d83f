/*
 * Claim kinds numbered from 1, so a default value of 0 matches no member.
 */
namespace FenteVel.Entities.Sso
{
	public enum SsoClaimType
	{
		Mail = 1,

		FirstName = 2,

		LastName = 3
	}
}
