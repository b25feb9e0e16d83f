/*
 * Enum with a single member, Code, which implicitly takes the value 0.
 */
namespace FenteVel.Entities.Sso
{
	public enum SsoOauth2Flow
	{
		Code
	}
}
