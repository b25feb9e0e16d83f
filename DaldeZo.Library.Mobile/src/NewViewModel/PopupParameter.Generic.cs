/*
 * Popup parameter whose view state and button definitions are exposed with their concrete enum
 * types. `ButtonsDefinitions` builds a new array on each read. `Cast` throws if any button isn't a
 * `ButtonCellObservable<TButtonViewState>`, and null definitions stay null.
 */
using System;
using System.Linq;

namespace DaldeZo.Library.Mobile.NewViewModel
{
    public record PopupParameter<TViewState, TButtonViewState> : PopupParameter
        where TViewState : Enum where TButtonViewState : Enum
    {
        public PopupParameter(string Title, string Description, TViewState ViewState, params ButtonCellObservable[] ButtonsDefinitions)
            : base(Title, Description, ViewState, ButtonsDefinitions)
        {
        }

        public new ButtonCellObservable<TButtonViewState>[] ButtonsDefinitions => base.ButtonsDefinitions?.Cast<ButtonCellObservable<TButtonViewState>>().ToArray();
        public new TViewState? ViewState => (TViewState?) base.ViewState;
    }
}
