using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace FenteVel.BusinessObject.Validation
{
    /// <summary>
    /// Matches a value against the pattern of a <see cref="RegexEnum"/>; the flag makes the match
    /// case-insensitive. A null value is not checked and throws, as Regex.IsMatch does.
    /// </summary>
    public static class RegexExtension
    {
        private static readonly Dictionary<RegexEnum, string> Patterns = new Dictionary<RegexEnum, string>
        {
            // A badge number is 8 or 16 hexadecimal digits.
            { RegexEnum.Badge, @"^([0-9A-F]{8}|[0-9A-F]{16})$" },
            { RegexEnum.Email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$" },
            // The domain part of an address, with or without its leading '@'.
            { RegexEnum.EmailSuffix, @"^@?[a-z0-9]([a-z0-9-]*[a-z0-9])?(\.[a-z0-9]([a-z0-9-]*[a-z0-9])?)+$" },
            // Reasons, activity centers and required documentation: letters, digits, spaces and
            // common punctuation only.
            { RegexEnum.OrganizationParameter, @"^[\p{L}\p{N} '’.,:()/&+_-]+$" },
            { RegexEnum.Passenger, @"^[^@\s]+@[^@\s]+\.[^@\s]+$" },
            { RegexEnum.PhoneNumber, @"^\+?[0-9 .-]{6,20}$" },
        };

        public static bool IsMatch(this RegexEnum regex, string value, bool ignoreCase = false)
        {
            return Regex.IsMatch(value, Patterns[regex], ignoreCase ? RegexOptions.IgnoreCase : RegexOptions.None);
        }

        public static bool IsMatch(this string value, RegexEnum regex, bool ignoreCase = false)
        {
            return IsMatch(regex, value, ignoreCase);
        }
    }
}
