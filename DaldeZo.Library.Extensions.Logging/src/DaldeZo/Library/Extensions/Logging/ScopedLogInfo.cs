using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;

namespace DaldeZo.Library.Extensions.Logging
{
    /// <summary>
    /// ScopedLogInfo
    /// </summary>
    public class ScopedLogInfo
    {
        /// <summary>
        /// Gets or sets Level
        /// </summary>
        public LogLevel Level { get; set; }

        /// <summary>
        /// Gets or sets Text
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Gets or sets Exception
        /// </summary>
        public Exception Exception { get; set; }

        /// <summary>
        /// Gets or sets Log EventId
        /// </summary>
        public EventId EventId { get; set; }

        /// <summary>
        /// Gets or sets State
        /// </summary>
        public string State { get; set; }

        /// <summary>
        /// Gets or sets StateProperties
        /// </summary>
        public Dictionary<string, string> StateProperties { get; set; }

        /// <summary>
        /// Gets or sets Scopes
        /// </summary>
        public List<LogScopeInfo> Scopes { get; set; }

        /// <summary>
        /// LogScopeInfo
        /// </summary>
        public class LogScopeInfo
        {
            /// <summary>
            /// Gets or sets Text
            /// </summary>
            public string Text { get; set; }

            /// <summary>
            /// Gets or sets Properties
            /// </summary>
            public Dictionary<string, string> Properties { get; set; }
        }
    }
}
