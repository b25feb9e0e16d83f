using DaldeZo.Library.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Microsoft.Extensions.Logging
{
    /// <summary>
    /// LoggerExtensions
    /// </summary>
    public static class LoggerExtensions
    {
        /// <summary>
        /// Adds the specified Object an model to the collection of key-values for the specified scope by using keys as properties names and values as properties values.
        /// </summary>
        /// <typeparam name="T">Specifies the type of Values to log.</typeparam>
        /// <param name="logger">ILogger</param>
        /// <param name="item">Generic type object.</param>
        /// <returns>An <see cref="IDisposable"/> that removes the objects properties from the scope instance attributes collection after executing the segment of code to log.</returns>
        public static IDisposable AddToScope<T>(this ILogger logger, T item)
            where T : class
        {
            // Throws NullReferenceException when item is null, because the property values are
            // read from it.
            return logger.BeginScope(item.ToScopeDictionary());
        }

        /// <summary>
        /// Adds the specified keys and values to the logging scope dictionary collection.
        /// </summary>
        /// <param name="logger">ILogger</param>
        /// <param name="items">List keys and values to be added into the logger scope.</param>
        /// <returns>An <see cref="IDisposable"/> that removes the keys and values from the scope instance attributes collection after executing the segment of code to log.</returns>
        public static IDisposable AddToScope(this ILogger logger, params KeyValuePair<string, object>[] items)
        {
            // Copies the pairs into a list so the scope state is a fixed sequence of key/value
            // pairs; duplicate keys are kept as they are.
            return logger.BeginScope(items.ToList());
        }

        /// <summary>
        /// Adds the specified key and value to the logging scope dictionary collection.
        /// </summary>
        /// <param name="logger">ILogger</param>
        /// <param name="key">String used as key to be added into the logger scope.</param>
        /// <param name="value">Object value to be added into the logger scope paired to the key.</param>
        /// <returns>An <see cref="IDisposable"/> that removes the key and value from the scope instance attributes collection after executing the segment of code to log.</returns>
        public static IDisposable AddToScope(this ILogger logger, string key, object value)
        {
            // Routes through the params overload, so the scope holds a single-pair list.
            return logger.AddToScope(new KeyValuePair<string, object>(key, value));
        }

        /// <summary>
        /// Adds the specified keys and values to the logging scope dictionary collection.
        /// </summary>
        /// <param name="logger">ILogger</param>
        /// <param name="values">Keys and values.</param>
        /// <returns>An <see cref="IDisposable"/> that removes the key and value from the scope instance attributes collection after executing the segment of code to log.</returns>
        public static IDisposable AddToScope(this ILogger logger, IDictionary<string, object> values)
        {
            // The dictionary is handed over as is, so changing it before the scope ends can change
            // what the provider sees.
            return logger.BeginScope(values);
        }

        /// <summary>
        /// Create a dictionary from complex item
        /// </summary>
        /// <typeparam name="T">Item type</typeparam>
        /// <param name="item">Item</param>
        /// <returns>Dictionary of item properties</returns>
        public static IDictionary<string, object> ToScopeDictionary<T>(this T item)
        {
            // Only properties of the static type T are read, so a derived object passed as its
            // base type loses derived properties. Properties with a null value are skipped. Two
            // properties trimming to the same key make ToDictionary throw ArgumentException.
            return typeof(T).GetProperties()
                                .Where(obj => obj.GetCustomAttribute<LoggingScopeAttribute>() != null && obj.GetValue(item) != null && obj.GetValue(item) != null)
                                .Select(obj => (Key: string.IsNullOrWhiteSpace(obj.GetCustomAttribute<LoggingScopeAttribute>()?.ScopeKey) ? $"{typeof(T)}.{obj.Name}" : obj.GetCustomAttribute<LoggingScopeAttribute>()?.ScopeKey.Trim(), Value: obj.GetValue(item)))
                                .ToDictionary(obj => obj.Key, obj => obj.Value);
        }
    }
}
