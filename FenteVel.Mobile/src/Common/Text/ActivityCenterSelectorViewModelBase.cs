/*
 * Base for activity-center text selectors that exposes the current person through the person
 * manager. Its initialization only refreshes the person if needed; subclasses call it first and
 * then do their own loading. It raises SelectedTextChanged after every SelectedText change
 * notification.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Common.Text;

public abstract class ActivityCenterSelectorViewModelBase : TextSelectorViewModel
{
    protected ActivityCenterSelectorViewModelBase(IDialogViewService dialogViewService, FenteVel.Mobile.Managers.IPersonManager personManager) : base(dialogViewService)
    {
        PersonManager = personManager;
    }

    /// <summary>
    /// Null when the manager has no state yet.
    /// </summary>
    protected FenteVel.BusinessObject.Person Person => PersonManager.State?.Value;

    protected FenteVel.Mobile.Managers.IPersonManager PersonManager { get; }

    public event System.Action SelectedTextChanged;

    protected override async Task InitializeAsync(object parameter)
    {
        await PersonManager.UpdateIfNeededAsync();
    }

    protected override void OnPropertyChanged(PropertyChangedEventArgs e)
    {
        base.OnPropertyChanged(e);

        if (e.PropertyName == nameof(SelectedText))
        {
            // Raised after the base notification, so the new SelectedText is already readable by
            // handlers.
            SelectedTextChanged?.Invoke();
        }
    }
}
