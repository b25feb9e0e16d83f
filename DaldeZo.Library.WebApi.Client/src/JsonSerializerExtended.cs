/*
 * Serializes and deserializes JSON through System.Text.Json using one shared, settable options
 * object. Before serializing, it can run a static list of transforms on the value. Each transform
 * gets the previous one's result in list order, and the last result is what gets written.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;

namespace DaldeZo.Library.WebApi.Client
{
    public static class JsonSerializerExtended
    {
        /// <summary>
        /// This is a mutable static field that stays null until assigned and is shared by every
        /// caller.
        /// </summary>
        public static List<Func<object, object>> BeforeOnSerialize;

        public static JsonSerializerOptions DefaultOptions { get; set; }

        public static T Deserialize<T>(string value)
        {
            // If DefaultOptions is null, System.Text.Json falls back to its own defaults.
            return JsonSerializer.Deserialize<T>(value,DefaultOptions);
        }

        public static string Serialize(object value)
        {
            if (BeforeOnSerialize != null)
            {
                foreach (var function in BeforeOnSerialize)
                {
                    value = function(value);
                }
            }
            return JsonSerializer.Serialize(value, DefaultOptions);
        }

        /// <summary>
        /// Passing true behaves like the one-argument overload; passing false skips the transform
        /// list.
        /// </summary>
        public static string Serialize(object value, bool doBeforeOnSerialize = true)
        {
            if (BeforeOnSerialize != null & doBeforeOnSerialize)
            {
                foreach (var function in BeforeOnSerialize)
                {
                    value = function(value);
                }
            }
            return JsonSerializer.Serialize(value, DefaultOptions);
        }
    }
}
