namespace Apollon.BusinessObject
{
    /// <summary>
    /// Layout of an exported statistics report; Obsalia has its own model and booking text
    /// (ModelAndBookingDescription_Obsalia).
    /// </summary>
    public enum TemplateName
    {
        Default = 0,
        Obsalia = 1
    }
}
