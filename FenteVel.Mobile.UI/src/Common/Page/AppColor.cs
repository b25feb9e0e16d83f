using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Common.Page
{
    /// <summary>
    /// Plain named colors for markup that does not go through the theme resources.
    /// </summary>
    public static class AppColor
    {
        public static readonly Color Black = Color.FromHex("#1A1A1A");

        public static readonly Color DarkGray = Color.FromHex("#6B6B6B");

        public static readonly Color Green = Color.FromHex("#2E9E5B");

        public static readonly Color LightGray = Color.FromHex("#EDEDED");

        public static readonly Color Orange = Color.FromHex("#F08A24");

        public static readonly Color Red = Color.FromHex("#D93A3A");

        public static readonly Color RetroWhite = Color.FromHex("#F7F5F0");

        public static readonly Color White = Color.White;
    }
}
