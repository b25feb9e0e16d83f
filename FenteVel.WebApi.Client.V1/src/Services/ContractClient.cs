using System;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using FenteVel.BusinessObject;
using DaldeZo.Library.WebApi.Client;

namespace FenteVel.WebApi.Client.V1.Services
{
	public partial class ContractClient : BaseClient, IContractClient
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="FenteVel.WebApi.Client.V1.Services.ContractClient"/> class.
		/// </summary>
		/// <param name="baseUri">The base uri.</param>
		/// <param name="login">The login.</param>
		/// <param name="password">The password.</param>
		/// <param name="forwardedFor">The X-Forwarded-For header, if it exists  new a database will be created for this user.</param>
		public ContractClient(string baseUri, string login, string password, string forwardedFor = null)
			: base(baseUri, "V1/Services/Contract", login, password, forwardedFor: forwardedFor)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FenteVel.WebApi.Client.V1.Services.ContractClient"/> class.
		/// </summary>
		/// <param name="baseUri">The base URI.</param>
		/// <param name="token">The token.</param>
		/// <param name="tokenExpiration">The token expiration.</param>
		/// <param name="forwardedFor">The X-Forwarded-For header, if it exists  new a database will be created for this user.</param>
		public ContractClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null)
			: base(baseUri, "V1/Services/Contract", token, tokenExpiration, forwardedFor)
		{
		}

		/// <summary>
		/// Get or create a default contract for this email.
		/// </summary>
		/// <param name="pantheonCustomerId">The database index to query.</param>
		/// <param name="mail">The email</param>
		/// <param name="cancellationToken">The cancellation token</param>
		/// <returns>A contract</returns>
		public async Task<Contract> GetOrCreateContractByMail(short pantheonCustomerId, string mail, CancellationToken? cancellationToken = null)
		{


			// The mail is URL-encoded because it travels as a route segment, where characters such
			// as "+" or "/" would otherwise change the URL.
			return (await this.WebApiClient.Get("GetOrCreateContractByMail", cancellationToken, pantheonCustomerId.ToString(), HttpUtility.UrlEncode(mail))).Deserialize<Contract>();
		}

		/// <summary>
		///  Renvoi un contrat ou le crée s'il n'existe pas, et s'il n'a jamais résilié de contrat.
		/// </summary>
		/// <param name="pantheonCustomerId">The database index to query.</param>
		/// <param name="managerMail">T'mail du contact pour le contrat.</param>
		/// <param name="contractName">Le nom du contract</param>
		/// <param name="organizationId">Le sociétéId</param>
		/// <param name="cancellationToken">The cancellation token</param>
		/// <returns>A contract</returns>
		public async Task<Contract> GetOrCreateContractByMailAndName(short pantheonCustomerId, string managerMail, string contractName, Guid? organizationId, CancellationToken? cancellationToken = null)
		{


			// Only the manager mail, the name and, when given, an organization holding just its Id
			// are sent. With no organizationId the Organization is null.
			return (await this.WebApiClient.Post("GetOrCreateContractByMailAndName", new Contract
			{
				ManagerEmail = managerMail,
				Name = contractName,
				Organization = organizationId.HasValue ? new Organization
				{
					Id = organizationId.Value
				} : null
			}, cancellationToken, pantheonCustomerId.ToString())).Deserialize<Contract>();
		}

		/// <summary>
		/// Delete external contracts for ths person
		/// </summary>
		/// <param name="pantheonCustomerId">The customer id.</param>
		/// <param name="personId">The person id.</param>
		/// <param name="cancellationToken">The cancellation token</param>
		/// <returns>A <see cref="Task" />representing the asynchronous operation.</returns>
		public async Task DeleteExternalContractsForPerson(short pantheonCustomerId, Guid personId, CancellationToken? cancellationToken = null)
		{
			// Sent as an HTTP DELETE. The route holds only the customer and the person, so every
			// external contract for that person is targeted.
			await WebApiClient.Delete("DeleteExternalContractsForPerson", cancellationToken, pantheonCustomerId.ToString(), personId.ToString());
		}

		/// <summary>
		/// Set a contract for ths person
		/// </summary>
		/// <param name="pantheonCustomerId">The customer id.</param>
		/// <param name="personId">The person id.</param>
		/// <param name="contractId">The contract id.</param>
		/// <param name="cancellationToken">The cancellation token</param>
		/// <returns>A <see cref="Task"/> representing the asynchronous operation.</returns>
		public async Task SetDefaultContractForPerson(short pantheonCustomerId, Guid personId, Guid contractId, CancellationToken? cancellationToken = null)
		{
			// PUT with a null body, with all three ids as route segments.
			await WebApiClient.Put("SetDefaultContractForPerson", null, cancellationToken, pantheonCustomerId.ToString(), personId.ToString(), contractId.ToString());
		}

		/// <summary>
		/// Renvoi la transaction à partir de l'id Hermes
		/// </summary>
		/// <param name="transactionId">Transaction id</param>
		/// <param name="cancellationToken">The cancellation token</param>
		/// <returns>A <see cref="Transaction"/> representing the asynchronous operation.</returns>
		public async Task<Transaction> ProcessHermesTransaction(int transactionId, CancellationToken? cancellationToken = null)
		{
			// No customer id is sent, only the transaction id.
			return (await WebApiClient.Get("ProcessHermesTransaction", cancellationToken, transactionId.ToString())).Deserialize<Transaction>();
		}
	}
}
