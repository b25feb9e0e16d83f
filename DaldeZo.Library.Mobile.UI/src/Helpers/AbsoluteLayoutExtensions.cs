/*
 * Adds a view to an absolute layout at most once, then reapplies its layout flags and bounds on
 * every call, so repeated calls move the view instead of adding it twice.
 */
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Helpers
{
    public static class AbsoluteLayoutExtensions
    {
        public static void AddIfNeeded
            (this AbsoluteLayout absoluteLayout, View view, AbsoluteLayoutFlags sizeProportional, Rectangle bounds)
        {
            if (!absoluteLayout.Children.Contains(view))
                absoluteLayout.Children.Add(view);

            AbsoluteLayout.SetLayoutFlags(view, sizeProportional);
            AbsoluteLayout.SetLayoutBounds(view, bounds);
        }
    }
}
