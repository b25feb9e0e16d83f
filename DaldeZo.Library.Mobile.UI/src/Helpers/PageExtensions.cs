using DaldeZo.Library.Mobile.NewViewModel;


using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Helpers
{
    /// <summary>
    /// Provides extension methods for pages.
    /// </summary>
    public static class PageExtensions
    {
        /// <summary>
        /// Tries to get the current page in a navigation page.
        /// </summary>
        /// <param name="page">The page in which to get current page if exists.</param>
        /// <param name="currentPage">The nested page or the page when not nested.</param>
        /// <returns>The determined value.</returns>
        public static bool TryGetCurrentPageInNavigationPage(this Page page, out Page currentPage)
        {
            // Only a NavigationPage is unwrapped, and only one level deep; a NavigationPage nested
            // inside another one is returned as is.
            if (page is NavigationPage navigation_page)
            {
                currentPage = navigation_page.CurrentPage;

                return true;
            }
            else
            {
                // When the page is not a navigation page, currentPage still gets the page itself,
                // so callers can use it whether the result is true or false.
                currentPage = page;

                return false;
            }
        }
    }
}
