using System;

using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Helpers
{
    /// <summary>
    /// Provides extension methods for resource dictionaries.
    /// </summary>
    public static class ResourceDictionaryExtensions
    {
        /// <summary>
        /// Tries to get a value of type T using the provided key.
        /// </summary>
        /// <typeparam name="T">The type of value to look for.</typeparam>
        /// <param name="resourceDictionary">The resource dictionary used to look for the value.</param>
        /// <param name="key">The key to use when looking for the value.</param>
        /// <param name="value">The value to look for.</param>
        /// <returns>Value, when a value has been found by the Try function this value is not null. If it returns false, this value is null.</returns>
        public static bool TryGetValue<T>(this ResourceDictionary resourceDictionary, string key, out T value)
        {
            // A null dictionary throws instead of returning false, so a missing dictionary is not
            // mistaken for a missing key.
            if (resourceDictionary == null)
                throw new NullReferenceException($"Could not retrieve resource {key}. {nameof(ResourceDictionary)} is null");

            var result = resourceDictionary.TryGetValue(key, out var rawValue);

            // The cast throws InvalidCastException when the key exists but holds a value of
            // another type; when the key is missing, value is default(T), which is 0 or false for
            // value types, not null.
            value = result ? (T)rawValue : default;

            return result;
        }

        /// <summary>
        /// Tries to get a value of type T using the provided key.
        /// </summary>
        /// <typeparam name="T">The type of value to look for.</typeparam>
        /// <param name="resourceDictionary">The resource dictionary used to look for the value.</param>
        /// <param name="key">The key to use when looking for the value.</param>
        /// <returns>Value, when a value has been found by the function this value is not null. If it returns null, no value has been found.</returns>
        /// <exception cref="NullReferenceException">Thrown when the resource dictionary is null.</exception>
        public static T TryGetValue<T>(this ResourceDictionary resourceDictionary, string key)
        {
            if (resourceDictionary == null)
                throw new NullReferenceException($"Could not retrieve resource {key}. {nameof(ResourceDictionary)} is null");

            // This overload cannot tell a missing key apart from a stored default value; use the
            // out overload when that difference matters.
            var returnValue = TryGetValue(resourceDictionary, key, out T value);

            return returnValue ? value : default;
        }
    }
}
