/*
 * Exposes named colors and gradient brushes from the application's resources as typed static
 * properties for use from code. The static constructor captures the first merged resource
 * dictionary once. Each property then looks up its key in that dictionary on every read and casts
 * the result to Color or LinearGradientBrush. Edits to that dictionary's entries are therefore
 * seen, but a later swap of merged dictionaries is not.
 */
using System.Linq;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Helper
{
    public static class ColorsDictionaryHelper
    {
        /// <summary>
        /// Set once by the static constructor and never reassigned; every property below reads from
        /// this same instance.
        /// </summary>
        private static readonly ResourceDictionary ColorsDictionary;

        /// <summary>
        /// Runs once, on first access to any member. By then Application.Current must exist and
        /// have at least one merged dictionary. Otherwise First() or the null access throws, the
        /// runtime wraps that error in a TypeInitializationException, and every later use of this
        /// class fails the same way.
        /// </summary>
        static ColorsDictionaryHelper()
        {
            ColorsDictionary = Xamarin.Forms.Application.Current.Resources.MergedDictionaries.First();
        }

        /// <summary>
        /// Keys match the property names, so a resource renamed in the dictionary must be renamed
        /// here too. A missing key, or an entry of another type, makes the read throw rather than
        /// return a default.
        /// </summary>
        public static Color AdministrativeEndGradientColor => (Color)ColorsDictionary["AdministrativeEndGradientColor"];

        /// <summary>
        /// Brushes are returned as the stored object, so changing one changes it for every view
        /// that uses that resource.
        /// </summary>
        public static LinearGradientBrush AdministrativeLinearGradientBrush => (LinearGradientBrush)ColorsDictionary["AdministrativeLinearGradientBrush"];

        public static Color AdministrativeStartGradientColor => (Color)ColorsDictionary["AdministrativeStartGradientColor"];

        public static Color DisabledColor => (Color)ColorsDictionary["DisabledColor"];

        public static LinearGradientBrush DisabledLinearGradientBrush => (LinearGradientBrush)ColorsDictionary["DisabledLinearGradientBrush"];

        public static Color EcoDrivingBadDriverTextColor => (Color)ColorsDictionary["EcoDrivingBadDriverTextColor"];

        public static Color EcoDrivingGoodDriverTextColor => (Color)ColorsDictionary["EcoDrivingGoodDriverTextColor"];

        public static Color EcoDrivingMediumDriverTextColor => (Color)ColorsDictionary["EcoDrivingMediumDriverTextColor"];

        public static Color EmergencyFaultIndicatorColor => (Color)ColorsDictionary["EmergencyFaultIndicatorColor"];

        public static Color EnabledColor => (Color)ColorsDictionary["EnabledColor"];

        public static Color EngineIconColor => (Color)ColorsDictionary["EngineIconColor"];

        public static Color FaultIndicatorColor => (Color)ColorsDictionary["FaultIndicatorColor"];

        public static Color GrayColor => (Color)ColorsDictionary["GrayColor"];

        public static Color InProgressBookingEndGradientColor => (Color)ColorsDictionary["InProgressBookingEndGradientColor"];

        public static Color InProgressBookingStartGradientColor => (Color)ColorsDictionary["InProgressBookingStartGradientColor"];

        public static Color LightBackgroundColor => (Color)ColorsDictionary["LightBackgroundColor"];

        public static Color LightGrayColor => (Color)ColorsDictionary["LightGrayColor"];

        public static Color LightPrimaryTextColor => (Color)ColorsDictionary["LightPrimaryTextColor"];

        public static Color NotificationEndGradientColor => (Color)ColorsDictionary["NotificationEndGradientColor"];

        public static LinearGradientBrush NotificationLinearGradientBrush => (LinearGradientBrush)ColorsDictionary["NotificationLinearGradientBrush"];

        public static Color NotificationStartGradientColor => (Color)ColorsDictionary["NotificationStartGradientColor"];

        public static Color OtherFaultIndicatorColor => (Color)ColorsDictionary["OtherFaultIndicatorColor"];

        public static Color PrimaryEndGradientColor => (Color)ColorsDictionary["PrimaryEndGradientColor"];

        public static Color PrimaryStartGradientColor => (Color)ColorsDictionary["PrimaryStartGradientColor"];

        public static Color SecondaryDisabledColor => (Color)ColorsDictionary["SecondaryDisabledColor"];

        public static Color SecondaryEndGradientColor => (Color)ColorsDictionary["SecondaryEndGradientColor"];

        public static LinearGradientBrush SecondaryLinearGradientBrush => (LinearGradientBrush)ColorsDictionary["SecondaryLinearGradientBrush"];

        public static Color SecondaryStartGradientColor => (Color)ColorsDictionary["SecondaryStartGradientColor"];

        public static Color StarRatingColor => (Color)ColorsDictionary["StarRatingColor"];
    }
}
