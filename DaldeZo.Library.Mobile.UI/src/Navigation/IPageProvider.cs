/*
 * Registers navigation definitions under string keys and resolves a key to a page instance or to
 * its page type.
 */
using DaldeZo.Library.Mobile.Navigation;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Navigation
{
    public interface IPageProvider
    {
        Page GetPage(string navigationKey);
        [System.Obsolete]
        Page GetPageOld(string navigationKey, params object[] parameters);
        System.Type GetPageType(string navigationKey);
        void RegisterNavigationDefinition(string navigationKey, NavigationDefinition navigationDefinition);
    }
}
