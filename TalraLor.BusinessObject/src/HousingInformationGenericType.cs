namespace TalraLor.BusinessObject
{
    /// <summary>
    /// Value type of a housing information, choosing the HousingInformation subclass that parses
    /// it (see HousingInformationHelper).
    /// </summary>
    public enum HousingInformationGenericType
    {
        housingInformationEmpty,
        housingInformationString,
        housingInformationBool,
        housingInformationByte,
        housingInformationShort,
        housingInformationInt,
        housingInformationDecimal,
        housingInformationDateTime,
        housingInformationGeolocation,
        housingInformationKilometerPerApc
    }
}
