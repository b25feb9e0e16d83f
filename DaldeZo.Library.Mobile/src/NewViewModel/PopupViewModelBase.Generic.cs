/*
 * Popup view model with a typed `ViewState`. The constructor fixes Safe start and resume modes and
 * turns activity visibility off.
 */
using System;
using DaldeZo.Library.Mobile.Command;

namespace DaldeZo.Library.Mobile.NewViewModel
{
    public abstract class PopupViewModelBase<TViewState> : PopupViewModelBase where TViewState : Enum
    {
        protected PopupViewModelBase()
            : base(CommandMode.Safe, CommandMode.Safe, false)
        {
        }

        public new TViewState? ViewState
        {
            get => base.ViewState == null ? default : (TViewState?) base.ViewState;
            set => base.ViewState = value;
        }
    }
}
