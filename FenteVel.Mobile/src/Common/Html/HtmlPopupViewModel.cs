/*
 * A true/false popup whose body is an HtmlViewModel sub view model. When that sub view model is
 * initialised with a PopupParameter, the parameter's Description goes to the HTML view's start
 * command as its text. Every other sub view model uses the base initialisation.
 */
using FenteVel.Mobile.Common.Popup;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.NewViewModel;
using DaldeZo.Library.Mobile.Navigation;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Common.Html
{
    public class HtmlPopupViewModel: TrueFalsePopupViewModel
    {
        public HtmlPopupViewModel(IDialogViewService dialogViewService, HtmlViewModel htmlViewModel)
            :base(dialogViewService)
        {
            HtmlViewModel = AddSubViewModel(htmlViewModel);
        }

        public HtmlViewModel HtmlViewModel { get; }

        protected override Task InitializeFinalizationAsync(object parameter)
        {
            // Clearing the popup's own Description leaves the text to the HTML sub view model
            // alone.
            Description = null;
            return Task.CompletedTask;
        }

        protected override Task InitializeSubViewModelAsync(IViewModel subViewModel, object parameter)
        {
            if (subViewModel == HtmlViewModel && parameter is PopupParameter popupParameter)
            {
                return HtmlViewModel.StartCommand.ExecuteIfPossibleAsync(popupParameter.Description);
            }

            return base.InitializeSubViewModelAsync(subViewModel, parameter);
        }
    }
}
