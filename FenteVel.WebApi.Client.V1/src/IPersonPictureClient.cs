using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Client contract for person pictures. The picture of the signed-in user comes back as raw
    /// bytes, and no image format is stated here.
    /// </summary>
    public interface IPersonPictureClient : IBaseClient
    {
        /// <summary>
        /// Obtenir l'image de l'utilisateur en cours
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<byte[]> GetCurrentPicture(CancellationToken? cancellationToken = default);
    }
}
