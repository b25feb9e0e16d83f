/*
 * Checks that QuantityJsonConverter, once added to the options, writes a Length typed as IQuantity
 * as JSON that names its quantity, and that reading that JSON back as IQuantity gives a Length of
 * the same kilometres, to six decimals.
 */
using System.Text.Json;
using DaldeZo.Library.QuantityUnits;
using UnitsNet;
using Xunit;

namespace FenteVel.Tests.Framework
{
    public class QuantityJsonConverterTests
    {
        [Fact]
        public void Length_round_trips_through_its_name_unit_value_shape()
        {
            var options = new JsonSerializerOptions();
            options.Converters.Add(new QuantityJsonConverter());

            string json = JsonSerializer.Serialize<IQuantity>(Length.FromKilometers(12.5), options);
            var back = (Length)JsonSerializer.Deserialize<IQuantity>(json, options);

            Assert.Contains("\"QuantityName\":\"Length\"", json);
            Assert.Equal(12.5, back.Kilometers, 6);
        }
    }
}
