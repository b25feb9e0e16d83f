/*
 * Reads a list of Notification, declared apart from the unread list's interface.
 */
using FenteVel.BusinessObject;
using DaldeZo.Library.Mobile.Manager;

namespace FenteVel.Mobile.Managers
{
    public interface INotificationsHistoryManager : IListStateReaderManager<Notification>
    {
    }
}
