/*
 * Provides string extensions that join and split string arrays with a plus sign and send JSON
 * deserialization through JsonSerializerExtended, so its shared DefaultOptions apply. Also turns
 * an optional Guid into an impersonation header map.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DaldeZo.Library.WebApi.Client
{
    public static class Extensions
    {
        public static string[] DeserializeArray(this string stringValue)
        {
            // This reverses SerializeArray, so "a+b" gives ["a","b"], and an empty string gives
            // one empty element.
            return stringValue.Split(_separator.ToCharArray());
        }

        public static T Deserialize<T>(this string value)
        {
            return JsonSerializerExtended.Deserialize<T>(value);
        }

        public static string SerializeArray(this string[] stringValues)
        {
            return String.Join(_separator, stringValues);
        }

        public static Dictionary<string, string> ToImpersonateHeaders(this Guid? value)
        {
            // With no Guid the result is null rather than an empty dictionary.
            return value.HasValue ? new Dictionary<string, string>()
            {
                {_impersonateHeader, value.Value.ToString()},
            }
            :
            null;
        }

        private const string _impersonateHeader = "X-Impersonate";
        private const string _separator = "+";
    }
}
