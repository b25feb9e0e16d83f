/*
 * Turns the notifications held by a list manager into cell view models, for any manager type that
 * exposes a list of notifications. The library's complete-collection base decides when each method
 * runs. Both methods wrap every notification in a NotificationCellViewModel, so cells built from
 * raw items and cells built from the manager's state look the same.
 */
#nullable enable

using System.Collections.Generic;
using System.Linq;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.OnDemand.Resources;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.Notifications;

public abstract class NotificationsCollectionViewModelBase<TListManager>
    : CompleteCollectionViewModelBase<TListManager, Notification>
    where TListManager : IListStateReaderManager<Notification>
{
    protected NotificationsCollectionViewModelBase(TListManager listManager) : base(listManager)
    {
    }

    /// <summary>
    /// Cast throws if any item is not a Notification, so callers must pass only notifications.
    /// </summary>
    protected override List<CellViewModelBase> GetCellViewModels(IEnumerable<object> cells)
    {
        return cells.Cast<Notification>().ToCellViewModel<NotificationCellViewModel, Notification>();
    }

    protected override List<CellViewModelBase>? GetCellViewModelsFromManager()
    {
        var notifications = ListManager.StateList;

        // Returning null rather than an empty list keeps a manager with no state yet apart from
        // one whose state holds zero notifications.
        if (notifications is null)
            return null;

        return notifications.ToCellViewModel<NotificationCellViewModel, Notification>();
    }
}
