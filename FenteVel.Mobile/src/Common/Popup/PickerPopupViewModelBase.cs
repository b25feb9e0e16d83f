/*
 * Base for popups that let the user pick one TChoice from Choices, an untyped list that derived
 * classes fill through the protected setter. SelectCommand sets the picked value as the popup
 * result. CloseCommand sets default(TChoice), which is null for reference types and 0 or false for
 * value types, so a caller sees a close as that default value.
 */
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.NewViewModel;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Input;

namespace FenteVel.Mobile.Common.Popup
{
    public abstract class PickerPopupViewModelBase<TChoice> : PopupWithResultViewModelBase<TChoice>, IPickerPopupViewModel
    {
        #region Members

        private IEnumerable _choices;

        #endregion

        public IEnumerable Choices
        {
            get => _choices;
            protected set => SetProperty(ref _choices, value);
        }

        protected ICommand SelectCommand { get; }
        /// <summary>
        /// Command to request close the popup
        /// </summary>
        public ICommand CloseCommand { get; }

        protected PickerPopupViewModelBase(IDialogViewService dialogViewService)
            : base(dialogViewService)
        {
            SelectCommand = CommandFactory.CreateCommand<TChoice>(TrySetResultAsync, rejectionMode: CommandMode.Background);
            CloseCommand = CommandFactory.CreateCommand(() => TrySetResultAsync(default), rejectionMode: CommandMode.Background);
        }
    }
}
