namespace FenteVel.Mobile.UI.Feature.MyPersonalData.ProfilePicture
{
    /// <summary>
    /// Handler for touch events on the profile picture editor.
    /// </summary>
    public delegate void TouchActionEventHandler(object sender, TouchActionEventArgs args);
}

namespace FenteVel.Mobile.UI.Feature.MyPersonalData.ProfilePicture
{
    using Xamarin.Forms;

    /// <summary>
    /// One touch on the profile picture editor: what happened and where, in view units.
    /// </summary>
    public class TouchActionEventArgs : System.EventArgs
    {
        public TouchActionEventArgs(TouchActionType type, Point location)
        {
            Type = type;
            Location = location;
        }

        public TouchActionType Type { get; }

        public Point Location { get; }
    }
}
