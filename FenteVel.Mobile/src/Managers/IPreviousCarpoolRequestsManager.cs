/*
 * A selectable CarpoolingBooking list kept under its own interface so it can be injected
 * separately.
 */
using FenteVel.BusinessObject.BookingManagement;
using DaldeZo.Library.Mobile.Manager;

namespace FenteVel.Mobile.Managers
{
    public interface IPreviousCarpoolRequestsManager : IListStateReaderWithSelectionManager<CarpoolingBooking>
    {
    }
}
