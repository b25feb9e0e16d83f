/*
 * Declares an asynchronous get and create-or-update pair for one CommunicationParameter object;
 * the get takes no identifier, only the optional CancellationToken.
 */
using FenteVel.BusinessObject;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1 {
    public interface ICommunicationParameterClient : DaldeZo.Library.WebApi.Client.IBaseClient {
        #region Get
        Task<CommunicationParameter> GetCommunicationParameter(CancellationToken? cancellationToken = null);
        #endregion

        #region Create/Update
        Task<CommunicationParameter> CreateOrUpdate(CommunicationParameter itemToCreateOrUpdate, CancellationToken? cancellationToken = null);
        #endregion
    }
}
