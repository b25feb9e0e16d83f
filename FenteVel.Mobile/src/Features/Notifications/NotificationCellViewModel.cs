/*
 * Wraps one notification for display in a list, adding an expanded or collapsed state that the
 * view can toggle and observe through change notifications.
 */
#nullable enable

using FenteVel.BusinessObject;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.Notifications;

public class NotificationCellViewModel : CellViewModelBase<Notification>
{
    private bool _isExpanded;

    public NotificationCellViewModel(Notification data) : base(data)
    {
    }

    public bool IsExpanded
    {
        get => _isExpanded;
        set
        {
            // Returning early on an unchanged value keeps repeated assignments from raising
            // redundant change notifications.
            if (value == _isExpanded)
            {
                return;
            }

            _isExpanded = value;
            RaisePropertyChanged(nameof(IsExpanded));
        }
    }
}
