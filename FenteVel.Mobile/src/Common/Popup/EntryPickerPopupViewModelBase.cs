/*
 * Base view model for a popup where the user types into Input and picks a TResult from
 * Suggestions. SelectCommand closes the popup with the picked value and BackCommand closes it with
 * default(TResult). SearchCommand runs SearchAsync, which subclasses override to fill Suggestions
 * through its protected setter. All three commands are created in AsyncCancelPrevious mode.
 */
using System.Collections;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Common.Popup;

public abstract class EntryPickerPopupViewModelBase<TResult> : PopupWithResultViewModelBase<TResult>, IEntryPickerPopupViewModel
{
    private string _input;
    private IEnumerable _suggestions;

    protected EntryPickerPopupViewModelBase(IDialogViewService dialogViewService)
        : base(dialogViewService)
    {
        SelectCommand = CommandFactory.CreateCommand<TResult>(TrySetResultAsync, CommandMode.AsyncCancelPrevious);
        // Back resolves the popup with default(TResult), for example null when TResult is a
        // reference type.
        BackCommand = CommandFactory.CreateCommand(() => TrySetResultAsync(default), CommandMode.AsyncCancelPrevious);
        SearchCommand = CommandFactory.CreateCommand(SearchAsync, true, CommandMode.AsyncCancelPrevious);
    }

    public ICommand BackCommand { get; }
    public string Input
    {
        get => _input;
        set => SetProperty(ref _input, value);
    }
    public ICommand SearchCommand { get; }
    public IEnumerable Suggestions
    {
        get => _suggestions;
        protected set => SetProperty(ref _suggestions, value);
    }

    protected ICommand SelectCommand { get; }
    /// <summary>
    /// The base search does nothing, so Suggestions stays unset unless a subclass assigns it.
    /// </summary>
    protected virtual Task SearchAsync(CancellationToken token) => Task.CompletedTask;
}
