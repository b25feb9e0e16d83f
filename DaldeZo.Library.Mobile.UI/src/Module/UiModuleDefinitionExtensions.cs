/*
 * Copies a UI module's navigation definitions into a page provider and its dialog definitions into
 * a popup provider, one key at a time. Either collection may be null, and it is then skipped.
 */
using DaldeZo.Library.Mobile.UI.Navigation;

namespace DaldeZo.Library.Mobile.UI.Module
{
    public static class UiModuleDefinitionExtensions
    {
        public static void RegisterUiModule(this IUiModule module, IPageProvider pageProvider, IPopupProvider popupProvider)
        {
            if (module.NavigationDefinitions is not null)
                foreach ((string navigationKey, var navigationDefinition) in module.NavigationDefinitions)
                    pageProvider.RegisterNavigationDefinition(navigationKey, navigationDefinition);
            
            if (module.DialogDefinitions is not null)
                foreach ((string dialogKey, var dialogDefinition) in module.DialogDefinitions)
                    popupProvider.RegisterDialogDefinition(dialogKey, dialogDefinition);
        }
    }
}
