/*
 * Email format check and first-letter capitalisation for strings.
 */
using System.Globalization;
using System.Text.RegularExpressions;

namespace DaldeZo.Library.Mobile.Helpers
{
	public static class StringExtensions
	{
		/// <summary>
		/// Requires exactly one @, no whitespace, and a dot with characters on both sides after the
		/// @; the input is trimmed before matching.
		/// </summary>
		private static readonly Regex EmailRegex = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$", RegexOptions.Compiled);

		/// <summary>
		/// True for an address such as name@domain.com.
		/// </summary>
		public static bool IsValidEmail(this string text) => text != null && EmailRegex.IsMatch(text.Trim());

		/// <summary>
		/// Null or empty input is returned unchanged; the first letter is upper-cased with the
		/// current culture's rules.
		/// </summary>
		public static string ToUpperFirstChar(this string text)
			=> string.IsNullOrEmpty(text) ? text : char.ToUpper(text[0], CultureInfo.CurrentCulture) + text.Substring(1);
	}
}
