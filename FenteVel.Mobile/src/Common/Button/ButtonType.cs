namespace FenteVel.Mobile.Common.Button
{
    /// <summary>
    /// The look of a popup button.
    /// </summary>
    public enum ButtonType
    {
        Confirm,
        ConfirmDeletion,
        Cancel
    }
}
