namespace FenteVel.Mobile.UI.Feature.MyPersonalData.ProfilePicture
{
    /// <summary>
    /// Handler for touch events on the profile picture editor.
    /// </summary>
    public delegate void TouchActionEventHandler(object sender, TouchActionEventArgs args);
}
