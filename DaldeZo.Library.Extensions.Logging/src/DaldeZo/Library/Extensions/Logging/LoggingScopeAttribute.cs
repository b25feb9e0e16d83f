using System;

namespace DaldeZo.Library.Extensions.Logging
{
    /// <summary>
    /// LoggingScopeAttribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class LoggingScopeAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LoggingScopeAttribute"/> class.
        /// </summary>
        /// <param name="scopeKey">Logging key</param>
        public LoggingScopeAttribute(string scopeKey = "")
        {
            // An empty or whitespace key makes ToScopeDictionary use "{type}.{property name}"
            // instead; a non-empty key is trimmed before use.
            this.ScopeKey = scopeKey;
        }

        /// <summary>
        /// Gets Logging key
        /// </summary>
        public string ScopeKey { get; }
    }
}
