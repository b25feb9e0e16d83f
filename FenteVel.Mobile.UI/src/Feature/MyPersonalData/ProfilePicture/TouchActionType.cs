/*
 * Stages of a touch, reported through TouchActionEventArgs for the profile picture.
 */
namespace FenteVel.Mobile.UI.Feature.MyPersonalData.ProfilePicture
{
    public enum TouchActionType
    {
        Entered,
        Pressed,
        Moved,
        Released,
        Exited,
        Cancelled
    }
}
