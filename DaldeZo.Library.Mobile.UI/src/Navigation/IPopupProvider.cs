/*
 * Registers dialog definitions under string keys and resolves a key to a popup page, optionally
 * with a parameter and a result type, or to a view type.
 */
using DaldeZo.Library.Mobile.Navigation;
using Rg.Plugins.Popup.Pages;

namespace DaldeZo.Library.Mobile.UI.Navigation
{
    public interface IPopupProvider
    {
        PopupPage GetPopup(string dialogKey, System.Type resultType = null);
        PopupPage GetPopup<TParameter>(string dialogKey, TParameter parameterType, System.Type resultType = null);
        System.Type GetViewType(string navigationItemKey);
        void RegisterDialogDefinition(string dialogKey, DialogDefinition dialogDefinition);
    }
}
