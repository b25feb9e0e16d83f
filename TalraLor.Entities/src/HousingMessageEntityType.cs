namespace TalraLor.Entities
{
    /// <summary>
    /// Kind of message exchanged with a housing; Xml content is text, Consumption and Service are binary.
    /// </summary>
    public enum HousingMessageEntityType
    {
        Xml,
        Consumption,
        Service
    }
}
