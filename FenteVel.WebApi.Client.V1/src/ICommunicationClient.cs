/*
 * Declares the asynchronous operations for communications and their templates, each keyed by
 * CommunicationType, with parallel create-or-update, get and list calls for both kinds. Every
 * member returns a Task and takes an optional nullable CancellationToken that defaults to null.
 */
using FenteVel.BusinessObject;
using FenteVel.Entities;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1 {
    public interface ICommunicationClient : DaldeZo.Library.WebApi.Client.IBaseClient {
        #region Create/Update
        Task<Communication> CreateOrUpdate(Communication itemToCreateOrUpdate, CancellationToken? cancellationToken = null);

        Task<Communication> CreateOrUpdateTemplate(Communication itemToCreateOrUpdate, CancellationToken? cancellationToken = null);
        #endregion

        #region Get
        Task<Communication> GetCommunication(CommunicationType communicationType, CancellationToken? cancellationToken = null);

        Task<Communication> GetCommunicationTemplate(CommunicationType communicationType, CancellationToken? cancellationToken = null);
        #endregion

        #region List
        Task<List<Communication>> ListCommunication(CancellationToken? cancellationToken = null);

        Task<List<Communication>> ListCommunicationTemplate(CancellationToken? cancellationToken = null);

        /// <summary>
        /// An active-only listing exists for templates but not for plain communications.
        /// </summary>
        Task<List<Communication>> ListActiveCommunicationTemplate(CancellationToken? cancellationToken = null);
        #endregion

        /// <summary>
        /// Duplicate and DeleteCommunication take only the type and return a bare Task.
        /// </summary>
        Task Duplicate(CommunicationType communicationType, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Returns a bool for the test email rather than a bare Task.
        /// </summary>
        Task<bool> SendEmailTest(CommunicationType communicationType, CancellationToken? cancellationToken = null);

        Task DeleteCommunication(CommunicationType communicationType, CancellationToken? cancellationToken = null);
    }
}
