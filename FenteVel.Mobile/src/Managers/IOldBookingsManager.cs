using FenteVel.BusinessObject;
using DaldeZo.Library.Mobile.Manager;

namespace FenteVel.Mobile.Managers
{
    /// <summary>
    /// A paged list of bookings whose selected item can be edited.
    /// </summary>
    public interface IOldBookingsManager : IListStateReaderWithSelectionManager<Booking>
    {
    }
}
