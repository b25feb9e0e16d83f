using FenteVel.BusinessObject;
using DaldeZo.Library.Mobile.Manager;

namespace FenteVel.Mobile.Managers
{
    /// <summary>
    /// The parkings the current person may book from.
    /// </summary>
    public interface IParkingsForBookingManager : IListStateReaderManager<Parking>
    {
    }
}
