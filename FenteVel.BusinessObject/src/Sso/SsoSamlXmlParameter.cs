/*
 * Pairs a file name with raw byte content; either may be null.
 */
namespace FenteVel.BusinessObject.Sso
{
	public class SsoSamlXmlParameter
	{
		public string? Name { get; set; }

		public byte[]? Content { get; set; }
	}
}
