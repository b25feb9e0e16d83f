namespace FenteVel.Mobile.Model
{
    /// <summary>
    /// Keys of the popups, used through nameof so that the key is the member name.
    /// </summary>
    public enum DialogViewType
    {
        Bottom,
        BottomMessage,
        CancelAssistedBooking,
        CarpoolingPreferencesInformation,
        KeyCabinetStartInstruction,
        KeyCabinetStopInstruction,
        Message
    }
}
