/*
 * Popup that returns a bool. After the base sets up each button, this class replaces the button's
 * tap command.
 */
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using FenteVel.Mobile.Common.Button;
using FenteVel.Mobile.i18n;

namespace FenteVel.Mobile.Common.Popup
{
    public class TrueFalsePopupViewModel: PopupWithResultViewModelBase<bool>
    {
        public TrueFalsePopupViewModel(IDialogViewService dialogViewService)
            :base(dialogViewService)
        {
        }

        protected override void InitializeButton(int index, ButtonCellObservable button, PopupParameter popupParameter)
        {
            base.InitializeButton(index, button, popupParameter);

            // Index 0 yields true and every other index yields false. A parameter that lists
            // confirm first and then cancel makes confirm return true.
            bool result = index == 0;
            button.TapCommand = CommandFactory.CreateCommand(() => TrySetResultAsync(result));
        }
    }
}
