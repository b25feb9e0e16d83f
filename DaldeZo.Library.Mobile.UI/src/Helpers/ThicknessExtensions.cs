using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Helpers
{
    /// <summary>
    /// Provides extension methods for thickness types.
    /// </summary>
    public static class ThicknessExtensions
    {
        /// <summary>
        /// Adds a value to the current thickness add length of the side.
        /// </summary>
        /// <param name="thickness">The thickness to update.</param>
        /// <param name="left">The left value.</param>
        /// <param name="top">The top value.</param>
        /// <param name="right">The right value.</param>
        /// <param name="bottom">The bottom value.</param>
        /// <returns>The adjusted thickness.</returns>
        public static Thickness Add(this Thickness thickness, double left, double top, double right, double bottom)
        {
            // Each side is added separately, so negative arguments shrink that side. For example,
            // (10,5,10,5).Add(2,0,-4,1) gives (12,5,6,6).
            return new Thickness(thickness.Left + left, thickness.Top + top, thickness.Right + right, thickness.Bottom + bottom);
        }
    }
}
