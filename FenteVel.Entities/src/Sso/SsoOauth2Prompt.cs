/*
 * Prompt values are numbered implicitly from 0 to 3 in declaration order, so reordering members
 * changes stored values.
 */
namespace FenteVel.Entities.Sso
{
	public enum SsoOauth2Prompt
	{
		Login,

		None,

		Consent,

		SelectAccount
	}
}
