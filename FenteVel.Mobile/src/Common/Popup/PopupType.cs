namespace FenteVel.Mobile.Common.Popup
{
    /// <summary>
    /// The look of a popup: plain, warning, asking to confirm a deletion, or a notification (Amen),
    /// whose validate button the popup view (010) paints with the notification gradient.
    /// </summary>
    public enum PopupType
    {
        Default,
        Warning,
        Deletion,
        Amen
    }
}
