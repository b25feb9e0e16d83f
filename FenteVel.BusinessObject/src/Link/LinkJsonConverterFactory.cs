/*
 * Lets System.Text.Json handle any closed Link<T>. The factory accepts those types and builds a
 * private converter for the type argument through reflection. Reading parses the current value
 * into a node that must be a JSON object and passes it to Link's constructor. Writing emits
 * value.ToString() as raw JSON, so that string must already be valid JSON.
 */
using System;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;

namespace FenteVel.BusinessObject.Link
{
    /// <summary>
    /// Writes a <see cref="Link{T}"/> as its tree of nested objects, e.g. {"A":{"B":{}}}, and reads
    /// that tree back.
    /// </summary>
    public class LinkJsonConverterFactory : JsonConverterFactory
    {
        public override bool CanConvert(Type typeToConvert)
        {
            return typeToConvert.IsGenericType && typeToConvert.GetGenericTypeDefinition() == typeof(Link<>);
        }

        public override JsonConverter CreateConverter(Type typeToConvert, JsonSerializerOptions options)
        {
            // The converter requires a reference type, so T must be a class.
            return (JsonConverter)Activator.CreateInstance(typeof(LinkJsonConverter<>).MakeGenericType(typeToConvert.GetGenericArguments()[0]));
        }

        private class LinkJsonConverter<T> : JsonConverter<Link<T>>
            where T : class
        {
            public override Link<T> Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
            {
                return new Link<T>(JsonNode.Parse(ref reader).AsObject());
            }

            public override void Write(Utf8JsonWriter writer, Link<T> value, JsonSerializerOptions options)
            {
                writer.WriteRawValue(value.ToString());
            }
        }
    }
}
