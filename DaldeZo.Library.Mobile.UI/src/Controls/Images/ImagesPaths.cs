/*
 * Holds constant resource URIs for the SVG icons embedded in the UI assembly, so views can share
 * one string per image.
 */
namespace DaldeZo.Library.Mobile.UI.Controls.Images
{
    public static class ImagesPaths
    {
        /// <summary>
        /// Each value uses the resource scheme with the embedded resource name, and the query names
        /// the assembly to load it from.
        /// </summary>
        public const string CheckSquare = "resource://DaldeZo.Library.Mobile.UI.Controls.Images.CheckSquare.svg?assembly=DaldeZo.Library.Mobile.UI";

        public const string Chevron = "resource://DaldeZo.Library.Mobile.UI.Controls.Images.Chevron.svg?assembly=DaldeZo.Library.Mobile.UI";

        public const string Information = "resource://DaldeZo.Library.Mobile.UI.Controls.Images.Information.svg?assembly=DaldeZo.Library.Mobile.UI";

        public const string NotConfirmed = "resource://DaldeZo.Library.Mobile.UI.Controls.Images.NotConfirmed.svg?assembly=DaldeZo.Library.Mobile.UI";

        public const string UncheckSquare = "resource://DaldeZo.Library.Mobile.UI.Controls.Images.UncheckSquare.svg?assembly=DaldeZo.Library.Mobile.UI";

    }
}
