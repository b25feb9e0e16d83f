using Microsoft.Extensions.Logging.Abstractions;
using System;

namespace Microsoft.Extensions.Logging
{
    /// <summary>
    /// LoggerHelper
    /// </summary>
    public static class LoggerHelper
    {
        /// <summary>
        /// Shared by all callers; a later Initialize call replaces the factory for loggers created
        /// afterwards, not ones already handed out.
        /// </summary>
        private static ILoggerFactory _loggerFactory;

        /// <summary>
        /// Initializes the specified logger factory.
        /// </summary>
        /// <param name="loggerFactory">Logger factory for the helper to use.</param>
        public static void Initialize(ILoggerFactory loggerFactory)
        {
            _loggerFactory = loggerFactory;
        }

        /// <summary>
        /// Create a logger instance
        /// Requires initialization
        /// </summary>
        /// <typeparam name="T">Type of the Logger</typeparam>
        /// <returns>Configured Logger</returns>
        public static ILogger<T> GetLogger<T>()
        {
            // Only this overload falls back to NullLogger; before Initialize, or after
            // Initialize(null), callers still get a usable logger that discards output.
            return _loggerFactory?.CreateLogger<T>() ?? new NullLogger<T>();
        }

        /// <summary>
        /// Create a logger instance using an type argument
        /// Requires initialization
        /// </summary>
        /// <param name="type">Type of the Logger</param>
        /// <returns>Configured Logger</returns>
        public static ILogger GetLogger(Type type)
        {
            // Returns null before initialization, unlike GetLogger<T>().
            return _loggerFactory?.CreateLogger(type);
        }

        /// <summary>
        /// Create a logger instance using an string argument
        /// Requires initialization
        /// </summary>
        /// <param name="categoryName"> Logger category name</param>
        /// <returns>Configured Logger</returns>
        public static ILogger GetLogger(string categoryName)
        {
            // Returns null before initialization, so callers must check the result.
            return _loggerFactory?.CreateLogger(categoryName);
        }

        /// <summary>
        /// Create a logger instance using the Any item
        /// Requires initialization
        /// </summary>
        /// <typeparam name="T">Any item</typeparam>
        /// <param name="instance">Any item</param>
        /// <returns>Configured Logger</returns>
        public static ILogger<T> GetLogger<T>(this T instance)
        {
            // Category comes from the static type T, not the runtime type of instance; returns
            // null before initialization.
            return _loggerFactory?.CreateLogger<T>();
        }
    }
}
