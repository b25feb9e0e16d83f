using DaldeZo.Library.Mobile.Manager;

namespace FenteVel.Mobile.Managers
{
    /// <summary>
    /// The customer (site) the current person belongs to.
    /// </summary>
    public interface ICustomerManager : IStateReaderManager<Pantheon.BusinessObject.Customer>
    {
    }
}
