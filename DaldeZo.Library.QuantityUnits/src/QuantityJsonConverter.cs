/*
 * Writes any IQuantity as a JSON object with QuantityName, UnitName and Value, and reads the same
 * shape back through UnitsNet's Quantity.From. Reading takes the fields in any order, skips
 * unknown ones and returns null for an object holding none of the three.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using UnitsNet;

namespace DaldeZo.Library.QuantityUnits
{
    public class QuantityJsonConverter : JsonConverter<IQuantity>
    {
        private const string QuantityName = "QuantityName";
        private const string UnitName = "UnitName";
        private const string Value = "Value";

        public override bool CanConvert(Type typeToConvert)
        {
            // Also matches concrete quantity types such as Length, so the serializer routes them
            // through this converter.
            return typeof(IQuantity).IsAssignableFrom(typeToConvert);
        }

        public override IQuantity Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType != JsonTokenType.StartObject)
            {
                throw new JsonException("Expected StartObject token.");
            }

            string quantityName = null;
            string unitAbbreviation = null;
            decimal value = 0;
            bool isValid = false;

            while (reader.Read())
            {
                if (reader.TokenType == JsonTokenType.EndObject)
                {
                    // isValid becomes true once any single field is read, so a partial object
                    // still reaches Quantity.From with a null name or unit or a zero value.
                    return isValid ? Quantity.From(value, quantityName, unitAbbreviation) : null;
                }

                if (reader.TokenType != JsonTokenType.PropertyName)
                {
                    throw new JsonException("Expected PropertyName token.");
                }

                var propertyName = reader.GetString();
                // Moves onto the value token; for unknown names the Skip below then passes over a
                // nested object or array.
                reader.Read();

                switch (propertyName)
                {
                    case QuantityName:
                        quantityName = reader.GetString();
                        isValid = true;
                        break;
                    case UnitName:
                        unitAbbreviation = reader.GetString();
                        isValid = true;
                        break;
                    case Value:
                        // GetDecimal throws if Value is not a number that fits a decimal.
                        value = reader.GetDecimal();
                        isValid = true;
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            throw new JsonException("Missing EndObject token.");
        }

        public override void Write(Utf8JsonWriter writer, IQuantity value, JsonSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(QuantityName, value.QuantityInfo.Name);
            // Writes the enum member name, such as Kilometer, which Read hands to Quantity.From as
            // the unit name.
            writer.WriteString(UnitName, value.Unit.ToString());
            writer.WriteNumber(Value, (decimal)value.Value);
            writer.WriteEndObject();
        }
    }
}
