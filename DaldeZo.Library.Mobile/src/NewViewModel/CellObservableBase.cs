using System;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;

namespace DaldeZo.Library.Mobile.NewViewModel
{
    /// <summary>
    /// Base for list cells: a tap command plus an untyped enum view state that typed subclasses
    /// narrow.
    /// </summary>
    public abstract class CellObservableBase : ObservableObject, ICellObservable
    {
        #region private fields

        private ICommand _tapCommand;
        private Enum _viewState;

        #endregion private fields

        #region ICellObservable

        public ICommand TapCommand
        {
            get => _tapCommand;
            set => SetProperty(ref _tapCommand, value);
        }

        // Adding to handle null ViewState
        // - derived class specialist will operate with there specific Enum type and control refresh
        public Enum ViewState
        {
            get => _viewState;
            set => SetProperty(ref _viewState, value);
        }

        #endregion ICellObservable
    }
}
