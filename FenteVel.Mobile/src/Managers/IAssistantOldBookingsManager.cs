using DaldeZo.Library.Mobile.Manager;

namespace FenteVel.Mobile.Managers
{
    /// <summary>
    /// The bookings an assistant made for others, read page by page.
    /// </summary>
    public interface IAssistantOldBookingsManager : INextOldBookingsManager, IPaginatedListSource
    {
    }
}
