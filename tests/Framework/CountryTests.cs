/*
 * Looks up France by its two-letter code in German culture and expects the German name, numeric
 * code 250 and non-empty flag data.
 */
using System.Globalization;
using DaldeZo.Library.Country;
using Xunit;

namespace FenteVel.Tests.Framework
{
    public class CountryTests
    {
        [Fact]
        public void Countries_load_with_flags_and_translated_names()
        {
            var france = CountryHelper.Instance.GetCountry("FR", new CultureInfo("de-DE"));

            Assert.Equal("Frankreich", france.Name);
            Assert.Equal("250", france.NumericCode);
            Assert.NotEmpty(france.Flag);
        }
    }
}
