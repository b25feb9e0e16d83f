namespace FenteVel.Mobile.Image
{
    /// <summary>
    /// Paths of the app's embedded images, as image sources take them.
    /// </summary>
    public static class Images
    {
        public const string GegeAvatar = "resource://FenteVel.Mobile.Image.GegeAvatar.svg?assembly=FenteVel.Mobile";

        public const string Person = "resource://FenteVel.Mobile.Image.Person.svg?assembly=FenteVel.Mobile";

        /// <summary>
        /// The path of an embedded image from its full resource name, e.g.
        /// "FenteVel.Mobile.Image.Send.svg".
        /// </summary>
        public static string FromResourceName(string resourceName) => $"resource://{resourceName}?assembly=FenteVel.Mobile";
    }
}
