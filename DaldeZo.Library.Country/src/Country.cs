/*
 * Loads country records from CSV files and PNG flags embedded in the assembly into one lazily
 * created shared instance, then answers lookups keyed by lowercase country code. Load runs once
 * from the private constructor: it first builds the base dictionary with coordinates, phone
 * prefix, numeric code and flag bytes, then builds one dictionary per supported language that
 * reuses those values with a translated name. Each public query takes the culture's two-letter
 * language and picks that language's dictionary, falling back to the base one when the language
 * has no file.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace DaldeZo.Library.Country
{
    public class Country
    {
        public Country()
        {
        }

        public Country(string code, string name, decimal latitude, decimal longitude, byte[] flag, string phoneIdentificator, string numericCode)
        {
            Code = code;
            Name = name;
            Latitude = latitude;
            Longitude = longitude;
            Flag = flag;
            PhoneIdentificator = phoneIdentificator;
            NumericCode = numericCode;
        }

        public string Code { get; set; }
        public string Name { get; set; }
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
        public byte[] Flag { get; set; }
        public string PhoneIdentificator { get; set; }
        public string NumericCode { get; set; }
    }

    /// <summary>
    /// Shared lookup service whose data is filled once and read afterwards; callers reach it only
    /// through Instance.
    /// </summary>
    public class CountryHelper
    {
        private readonly Dictionary<string, Country> listCountry;
        /// <summary>
        /// Outer key is a two-letter language such as "fr", inner key a lowercase country code;
        /// each inner dictionary only holds codes that also exist in the base list.
        /// </summary>
        public readonly Dictionary<string, Dictionary<string, Country>> listCountryLanguage;

        /// <summary>
        /// Lazy defers the CSV and flag loading until Instance is first read, and constructs the
        /// helper only once.
        /// </summary>
        private static readonly Lazy<CountryHelper> LazySingleton = new Lazy<CountryHelper>(() => new CountryHelper());

        private CountryHelper()
        {
            listCountry = new Dictionary<string, Country>();
            listCountryLanguage = new Dictionary<string, Dictionary<string, Country>>();
            Load();
        }

        public static CountryHelper Instance => LazySingleton.Value;

        public Dictionary<string, Country> List()
        {
            return List(CultureInfo.CurrentCulture);
        }

        public Dictionary<string, Country> List(CultureInfo culture)
        {
            // Only the language part counts, so "fr-CA" and "fr-FR" both resolve to "fr".
            var language = culture.TwoLetterISOLanguageName;
 
            var sourceList = listCountryLanguage.ContainsKey(language) ? listCountryLanguage[language] : listCountry;
            
            var sortedDic = new Dictionary<string, Country>();
            
            // English lists put "gb" and "us" first by adding them before the rest; if either code
            // is absent its key is still added, mapped to null.
            if (language == "en")
            {
                var gb = sourceList.ContainsKey("gb") ? sourceList["gb"] : null;  
                var us = sourceList.ContainsKey("us") ? sourceList["us"] : null;  
                
                sortedDic.Add("gb", gb);
                sortedDic.Add("us", us);
                foreach(var country in sourceList.Where(obj => obj.Key != "gb" && obj.Key != "us"))
                {
                    sortedDic.Add(country.Key, country.Value);
                }
            }
            else
            {
                
                // For other languages the country whose code equals the language code leads, e.g.
                // culture "de" puts key "de" first; languages like "en" never reach here.
                var firstCountry = sourceList.ContainsKey(language) ? sourceList[language] : null;  
                
                if(firstCountry != null)
                {
                    sortedDic.Add(language, firstCountry);
                    foreach(var country in sourceList.Where(obj => obj.Key != language))
                    {
                        sortedDic.Add(country.Key, country.Value);
                    }
                }
                else
                {
                     // With no matching country the cached dictionary itself is returned rather
                     // than a new one.
                     sortedDic = sourceList;
                }
            } 

            return sortedDic;
        }

        public Dictionary<string, Country> ListCountryFromCodeList(List<string> listCode)
        {
            return ListCountryFromCodeList(listCode, CultureInfo.CurrentCulture);
        }

        public Dictionary<string, Country> ListCountryFromCodeList(List<string> listCode, CultureInfo culture)
        {
            var language = culture.TwoLetterISOLanguageName;
            var sourceList = listCountryLanguage.ContainsKey(language) ? listCountryLanguage[language] : listCountry;

            // Keys are compared exactly, so listCode entries must be lowercase to match; codes not
            // found are silently dropped.
            return sourceList.Where(obj => listCode.Contains(obj.Key)).ToDictionary(obj => obj.Key, obj => obj.Value);
        }

        public Country GetCountry(string code)
        {
            return GetCountry(code, CultureInfo.CurrentCulture);
        }

        public Country GetCountry(string code, CultureInfo culture)
        {
            // Null or empty codes, and codes absent from the chosen dictionary, both give null.
            if (!string.IsNullOrEmpty(code))
            {
                code = code.ToLowerInvariant();
                var language = culture.TwoLetterISOLanguageName;
                var sourceList = listCountryLanguage.ContainsKey(language) ? listCountryLanguage[language] : listCountry;
                if (sourceList.ContainsKey(code))
                {
                    return sourceList[code];
                }
            }
            return null;
        }

        private void Load()
        {
            var fileName = "DaldeZo.Library.Country.countries.csv";
            var dictionaryCSVFile = new Dictionary<string, string>
            {
                {"de", "DaldeZo.Library.Country.countries-de.csv"},
                {"en", "DaldeZo.Library.Country.countries-en.csv"},
                {"es", "DaldeZo.Library.Country.countries-es.csv"},
                {"fr", "DaldeZo.Library.Country.countries-fr.csv"},
                {"it", "DaldeZo.Library.Country.countries-it.csv"},
                {"nl", "DaldeZo.Library.Country.countries-nl.csv"},
                {"pt", "DaldeZo.Library.Country.countries-pt.csv"}
            };

            // Base rows are code;latitude;longitude;name;phone prefix;numeric code, and the flag
            // resource must exist for every row.
            using (var sr = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(fileName)))
            {
                string currentLine;
                while ((currentLine = sr.ReadLine()) != null)
                {
                    var values = currentLine.Split(';');

                    var code = values[0].ToLowerInvariant();
                    // Coordinates are parsed with the invariant culture so "48.85" reads with a
                    // dot whatever the current culture; an empty field becomes 0.
                    var latitude = (String.IsNullOrEmpty(values[1]) ? Decimal.Zero : Convert.ToDecimal(values[1], CultureInfo.InvariantCulture));
                    var longitude = (String.IsNullOrEmpty(values[2]) ? Decimal.Zero : Convert.ToDecimal(values[2], CultureInfo.InvariantCulture));
                    var name = values[3];
                    var phoneIdentificator = values[4];
                    var numericCode = values[5];

                    // The flag resource name comes from the lowercase code, e.g. "fr" gives
                    // "DaldeZo.Library.Country.flag.fr.png".
                    using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("DaldeZo.Library.Country.flag." + code + ".png"))
                    {
                        var b = new byte[stream.Length];
                        stream.Read(b, 0, b.Length);

                        // Dictionary.Add throws on a repeated code, so the base file must list
                        // each code once.
                        listCountry.Add(code, new Country(code, name, latitude, longitude, b, phoneIdentificator, numericCode));
                    }
                }
            }

            foreach (var fileInfo in dictionaryCSVFile)
            {
                // Language rows are code;name, and each language gets its own dictionary keyed
                // like the base one.
                listCountryLanguage.Add(fileInfo.Key, new Dictionary<string, Country>());
                using (var sr = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(fileInfo.Value)))
                {
                    string currentLine;
                    while ((currentLine = sr.ReadLine()) != null)
                    {
                        var values = currentLine.Split(';');

                        var code = values[0].ToLowerInvariant();
                        var name = values[1];

                        // Codes missing from the base list are skipped, since they have no
                        // coordinates or flag to copy.
                        if (listCountry.ContainsKey(code))
                        {
                            Country countryEn = listCountry[code];
                            // Everything but the name comes from the base record, and the Flag
                            // array is the same instance shared by both records.
                            var country = new Country(code, name, countryEn.Latitude, countryEn.Longitude, countryEn.Flag, countryEn.PhoneIdentificator, countryEn.NumericCode);
                            listCountryLanguage[fileInfo.Key].Add(code, country);
                        }
                    }
                }
            }
        }
    }
}
