using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.UI.Control.Page
{
    /// <summary>
    /// View model of a popup that only shows a text.
    /// </summary>
    public class SimpleTextPopupViewModel : PopupViewModelBase
    {
        public SimpleTextPopupViewModel(IDialogViewService dialogViewService, string description)
            : base(dialogViewService, null, description)
        {
        }
    }
}
