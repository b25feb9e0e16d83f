/*
 * Builds logging scope values from housing information and checks geolocation text.
 * ToLoggingScopeValues keeps only items whose type is in logTypes or failureTypes, turns each into
 * a key and value with GetKeyValue, and collapses duplicate keys. GetKeyValue relies on GetValue,
 * which converts the stored value to a typed object using the generic type table of the
 * HousingInformationHelper singleton, so a logged type missing from that table logs as null.
 * HasValidGeolocationData is the check ToGeolocation runs before it converts semicolon-separated
 * text.
 */
using System.Collections.Generic;
using System.Linq;

namespace TalraLor.BusinessObject.HousingInformationExtension
{
    public static class HousingInformationExtensions
    {
        /// <summary>
        /// Types written to the logging scope besides every failure type. Several Failure entries
        /// here are also in failureTypes, but the filter only tests membership, so the overlap
        /// changes nothing.
        /// </summary>
        private static readonly List<TalraLor.Entities.HousingInformationEntityType> logTypes = new List<TalraLor.Entities.HousingInformationEntityType>
        {
            TalraLor.Entities.HousingInformationEntityType.RequestOriginServerTechnical,
            TalraLor.Entities.HousingInformationEntityType.RequestOriginServerFunctional,
            TalraLor.Entities.HousingInformationEntityType.RequestOriginClientTechnical,
            TalraLor.Entities.HousingInformationEntityType.RequestOriginClientFunctional,
            TalraLor.Entities.HousingInformationEntityType.RequestOriginSmsFunctional,
            TalraLor.Entities.HousingInformationEntityType.FailureFunctionalInformationsNotAvailable,
            TalraLor.Entities.HousingInformationEntityType.FailureAuthentication,
            TalraLor.Entities.HousingInformationEntityType.FailureMovementApcNoLongerReceived,
            TalraLor.Entities.HousingInformationEntityType.FailureMovementApcAverageUntilDate,
            TalraLor.Entities.HousingInformationEntityType.FailureMovementApcAverageUntilDateDateFilled,
            TalraLor.Entities.HousingInformationEntityType.FailureMovementApcAverageUntilDateValuesFilled,
            TalraLor.Entities.HousingInformationEntityType.FailureGeolocationApcNoLongerReceived,
            TalraLor.Entities.HousingInformationEntityType.AmortizationElectric
        };

        /// <summary>
        /// Built once, when the class is first used, by scanning the enum member names for a
        /// case-insensitive "Failure" prefix. A new member named that way is picked up without
        /// editing logTypes.
        /// </summary>
        private static readonly IList<TalraLor.Entities.HousingInformationEntityType> failureTypes
                  = System.Enum.GetValues(typeof(TalraLor.Entities.HousingInformationEntityType))
                                     .Cast<TalraLor.Entities.HousingInformationEntityType>()
                                     .Where(obj => obj.ToString().StartsWith("Failure", System.StringComparison.InvariantCultureIgnoreCase))
                                     .ToList();

        /// <summary>
        /// Convert to an dictionary for usage as logging scope values.
        /// Will filter and transform housingInformation of log type.
        /// </summary>
        /// <returns>Logging Scope values</returns>
        public static IDictionary<string, object> ToLoggingScopeValues(this IEnumerable<HousingInformation> housingInformations)
        {
            // Null and empty input both give an empty, non-null dictionary, so callers can pass
            // the result straight to a logging scope.
            if (housingInformations == null || !housingInformations.Any())
            {
                return new Dictionary<string, object>();
            }

            // The four request origin variants and all failure types map to shared keys,
            // "Housing.RequestOriginServerTechnical" and "Housing.Failure". Entries sharing a key
            // are grouped, and the value of the last such entry in the input is kept.
            return housingInformations
                    .Where(obj => logTypes.Contains(obj.Type) || failureTypes.Contains(obj.Type))
                    .Select(obj => obj.GetKeyValue())
                    .GroupBy(obj => obj.Item1)
                    .ToDictionary(group => group.Key, group => group.Last().Item2);
        }

        /// <summary>
        /// Check housing information has valid geolocation data
        /// </summary>
        public static bool HasValidGeolocationData(this HousingInformation housingInformation)
        {
            // As an extension method this can run on a null reference, and returning false here
            // lets ToGeolocation call it without its own null check.
            if (housingInformation == null)
            {
                return false;
            }
            // An item with no value is not geolocation data, and this check keeps the split below
            // from running for it.
            if (housingInformation.Value == null)
            {
                return false;
            }

            // The expected layout is latitude;longitude;date, with both coordinates multiplied by
            // 100000 as HousingInformationHelper.GetGeolocationValue writes them, e.g. 4885661 and
            // 235221 followed by the date text.
            var splittedValues = housingInformation.GetStringValue().Split(';');
            // Exactly three parts are required, so a trailing semicolon yields a fourth, empty
            // part and the check fails.
            if (splittedValues.Length != 3)
            {
                return false;
            }
            // Only parsability is tested and the parsed values are discarded. Both TryParse calls
            // use the current culture, and Last() is the third part because the length was checked
            // above.
            return decimal.TryParse(splittedValues[0], out _) && decimal.TryParse(splittedValues[1], out _) && System.DateTime.TryParse(splittedValues.Last(), out _);
        }

        /// <summary>
        /// Turns the stored value into a typed object for logging. Null or empty text gives null.
        /// Any exception also gives null, such as a type missing from the generic type table, a
        /// name Enum.Parse does not know, or text a Convert call rejects, so one bad item never
        /// stops the scope from being built.
        /// </summary>
        private static object GetValue(this HousingInformation housingInformation)
        {
            try
            {
                if (housingInformation.Value == null || string.IsNullOrEmpty(housingInformation.Value.ToString()))
                {
                    return null;
                }

                var dictionaryHousingInformationGenericType = HousingInformationHelper.Instance.DictionaryHousingInformationGenericType;
                var strValue = housingInformation.Value.ToString();

                // Request origin types are parsed as HousingStructureBookingRequestSource names or
                // numbers before the table is consulted, so their table entries are not used here.
                // Other types follow their table entry. For a bool type, "True" gives true, while
                // "1" makes Convert.ToBoolean throw and the result is null. Byte values are
                // widened to int, and empty types give string.Empty. A generic type with no
                // branch, such as KilometerPerApc, gives null.
                return housingInformation.Type switch
                {
                    TalraLor.Entities.HousingInformationEntityType.RequestOriginSmsFunctional => System.Enum.Parse(typeof(TalraLor.Entities.HousingStructureBookingRequestSource), strValue),
                    TalraLor.Entities.HousingInformationEntityType.RequestOriginServerTechnical => System.Enum.Parse(typeof(TalraLor.Entities.HousingStructureBookingRequestSource), strValue),
                    TalraLor.Entities.HousingInformationEntityType.RequestOriginServerFunctional => System.Enum.Parse(typeof(TalraLor.Entities.HousingStructureBookingRequestSource), strValue),
                    TalraLor.Entities.HousingInformationEntityType.RequestOriginClientTechnical => System.Enum.Parse(typeof(TalraLor.Entities.HousingStructureBookingRequestSource), strValue),
                    TalraLor.Entities.HousingInformationEntityType.RequestOriginClientFunctional => System.Enum.Parse(typeof(TalraLor.Entities.HousingStructureBookingRequestSource), strValue),
                    _ => dictionaryHousingInformationGenericType[housingInformation.Type] == TalraLor.BusinessObject.HousingInformationGenericType.housingInformationBool ? (object)System.Convert.ToBoolean(strValue) :
                                                    dictionaryHousingInformationGenericType[housingInformation.Type] == TalraLor.BusinessObject.HousingInformationGenericType.housingInformationByte ? (object)System.Convert.ToInt32(System.Convert.ToByte(strValue)) :
                                                    dictionaryHousingInformationGenericType[housingInformation.Type] == TalraLor.BusinessObject.HousingInformationGenericType.housingInformationDateTime ? (object)System.Convert.ToDateTime(strValue) :
                                                    dictionaryHousingInformationGenericType[housingInformation.Type] == TalraLor.BusinessObject.HousingInformationGenericType.housingInformationDecimal ? (object)System.Convert.ToDecimal(strValue) :
                                                    dictionaryHousingInformationGenericType[housingInformation.Type] == TalraLor.BusinessObject.HousingInformationGenericType.housingInformationEmpty ? (object)string.Empty :
                                                    dictionaryHousingInformationGenericType[housingInformation.Type] == TalraLor.BusinessObject.HousingInformationGenericType.housingInformationGeolocation ? (object)housingInformation.Value.ToString() :
                                                    dictionaryHousingInformationGenericType[housingInformation.Type] == TalraLor.BusinessObject.HousingInformationGenericType.housingInformationInt ? (object)System.Convert.ToInt32(strValue) :
                                                    dictionaryHousingInformationGenericType[housingInformation.Type] == TalraLor.BusinessObject.HousingInformationGenericType.housingInformationShort ? (object)System.Convert.ToInt16(strValue) :
                                                    dictionaryHousingInformationGenericType[housingInformation.Type] == TalraLor.BusinessObject.HousingInformationGenericType.housingInformationString ? (object)housingInformation.Value.ToString() : null
                };
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Produces the "Housing.&lt;type name&gt;" key and its value. Failure types are merged
        /// under "Housing.Failure" with the type name as value. With the grouping in
        /// ToLoggingScopeValues, FailureAuthentication followed by
        /// FailureMovementApcNoLongerReceived logs only "FailureMovementApcNoLongerReceived".
        /// </summary>
        private static (string, object) GetKeyValue(this HousingInformation housingInformation)
        {
            switch (housingInformation.Type)
            {
                // Every request origin variant is logged under the ServerTechnical key, so at most
                // one value of them is logged for one input.
                case TalraLor.Entities.HousingInformationEntityType.RequestOriginSmsFunctional:
                    return ($"Housing.{TalraLor.Entities.HousingInformationEntityType.RequestOriginServerTechnical}", housingInformation.GetValue());

                case TalraLor.Entities.HousingInformationEntityType.RequestOriginServerFunctional:
                    return ($"Housing.{TalraLor.Entities.HousingInformationEntityType.RequestOriginServerTechnical}", housingInformation.GetValue());

                case TalraLor.Entities.HousingInformationEntityType.RequestOriginClientTechnical:
                    return ($"Housing.{TalraLor.Entities.HousingInformationEntityType.RequestOriginServerTechnical}", housingInformation.GetValue());

                case TalraLor.Entities.HousingInformationEntityType.RequestOriginClientFunctional:
                    return ($"Housing.{TalraLor.Entities.HousingInformationEntityType.RequestOriginServerTechnical}", housingInformation.GetValue());

                // RequestOriginServerTechnical itself has no case above and reaches this branch,
                // which gives it the same key its variants use.
                default:
                    var type = housingInformation.Type;
                    // Recognises failures by the name prefix that is also used to build
                    // failureTypes.
                    if (type.ToString().StartsWith("Failure"))
                    {
                        return ("Housing.Failure", type.ToString());
                    }
                    else
                    {
                        // Any other type keeps its own name. For example, AmortizationElectric
                        // with "True" gives ("Housing.AmortizationElectric", true) because its
                        // table entry is bool.
                        return ($"Housing.{housingInformation.Type}", housingInformation.GetValue());
                    }
            }
        }
    }
}
