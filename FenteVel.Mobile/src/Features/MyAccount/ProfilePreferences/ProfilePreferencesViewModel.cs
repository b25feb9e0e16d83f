/*
 * Builds the list of tiles for the profile preferences view, each with a localized label, an
 * embedded image path and a command that opens a modal page by route name. The list depends on the
 * person held by the person manager and on the manager's solution type. It is rebuilt only when a
 * new person value is assigned, either in the constructor or from the StateUpdated handler. Each
 * tile's command pushes its page through the navigation service, and the route string is the only
 * link between a tile and its page.
 */
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.MyAccount.ProfilePreferences.Resources;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Model;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using Pantheon.Entities;
using DaldeZo.Library.Notify;

namespace FenteVel.Mobile.Features.MyAccount.ProfilePreferences
{
	public class ProfilePreferencesViewModel : ViewModelBase
	{
		#region Fields

		private readonly INavigationViewService _navigationViewService;
		private readonly IPersonManager _personManager;
		private Person? _person;
		private ObservableRangeCollection<StickyItem> _stickyList;

		#endregion

		#region Constructors

		/// <summary>
		/// The Person assignment below builds the first list, but only if the solution type is
		/// already known at that point.
		/// </summary>
		public ProfilePreferencesViewModel(
			INavigationViewService navigationViewService,
			IPersonManager personManager)
		{
			// Services & Managers
			_navigationViewService = navigationViewService;
			_personManager = personManager;

			// Person
			Person = _personManager.State?.Value;
		}

		#endregion

		#region Properties

		public ObservableRangeCollection<StickyItem> StickyList
		{
			get => _stickyList;
			set => this.Set(ref _stickyList, value);
		}

		/// <summary>
		/// Write-only, because the person is kept only to build the list. The rebuild runs only
		/// when Set reports a change, so an unchanged person does not recreate the tiles and their
		/// commands.
		/// </summary>
		private Person? Person
		{
			set
			{
				if (this.Set(ref _person, value))
				{
					// Comptes "Sticky"
					InitializeStickyList();
				}
			}
		}

		#endregion

		#region Methods

		#region Public

		#region Lifecycle

		/// <summary>
		/// Refreshes the person through the manager; the list itself is rebuilt through the Person
		/// setter, not here.
		/// </summary>
		protected override async Task InitializeAsync()
		{
			// ViewModel
			await base.InitializeAsync();

			// Person
			await _personManager.UpdateIfNeededAsync();
		}

		protected override void RegisterToEvents()
		{
			_personManager.StateUpdated += OnPersonUpdated;
		}

		protected override void UnregisterFromEvents()
		{
			_personManager.StateUpdated -= OnPersonUpdated;
		}

		#endregion

		#endregion

		#region Private

		private void InitializeStickyList()
		{
			// On attend que les informations soit complètes
			if (!(_personManager.CurrentSolutionType is { } solutionType))
			{
				return;
			}

			/* OPTIMISATION */
			// L'utilisateur fait partie d'une solution EFleet
			var isEFleet = solutionType == SolutionType.EFleet;

			var stickyList = new ObservableRangeCollection<StickyItem>
			{
				new StickyItem(
					ProfilePreferencesResources.MyPersonalsDatas,
					"resource://FenteVel.Mobile.Image.PersonalData.svg?assembly=FenteVel.Mobile",
					CommandFactory.CreateCommand(NavigateToMyPersonalDataAsync)),
				new StickyItem(
					ProfilePreferencesResources.MyMobilityPreferences,
					"resource://FenteVel.Mobile.Image.MobilityPreferences.svg?assembly=FenteVel.Mobile",
					CommandFactory.CreateCommand(NavigateToMyMobilityPreferencesAsync))
			};

			// Worked cases: an EFleet user gets personal data, mobility preferences and documents
			// (3 tiles). Any other user also gets contracts and invoices (5 tiles), plus
			// carpooling preferences after mobility preferences when the default contract is
			// carpooling (6 tiles).
			if (!isEFleet)
			{
				// Les préférences de carpooling sont disponible si le contrat est de type carpooling 
				var contract = _person.DefaultContract;
				if (contract.IsCarpooling)
				{
					stickyList.AddRange(new[]
					{
						new StickyItem(
							ProfilePreferencesResources.MyCarpoolingPreferences,
							"resource://FenteVel.Mobile.Image.my-carpooling-preferences.svg?assembly=FenteVel.Mobile",
							CommandFactory.CreateCommand(NavigateToMyCarpoolingPreferencesAsync))
					});
				}

				// Contracts follow the optional carpooling tile, so the order of insertion here is
				// the order of the list.
				stickyList.AddRange(new[]
				{
					new StickyItem(
						ProfilePreferencesResources.MyContracts,
						"resource://FenteVel.Mobile.Image.Contract.svg?assembly=FenteVel.Mobile",
						CommandFactory.CreateCommand(NavigateToMyContractsAsync))
				});
			}

			// Commun à TalraLor & TalraLor/EFleet
			stickyList.Add(
				new StickyItem(
					ProfilePreferencesResources.DocumentsAndTCU,
					"resource://FenteVel.Mobile.Image.DocumentsTcu.svg?assembly=FenteVel.Mobile",
					CommandFactory.CreateCommand(NavigateToDocumentsAndTcuAsync)));

			// Invoices are appended after documents, so for non-EFleet users they stay the last
			// tile.
			if (!isEFleet)
			{
				stickyList.Add(new StickyItem(
						ProfilePreferencesResources.Invoices,
						"resource://FenteVel.Mobile.Image.Invoices.svg?assembly=FenteVel.Mobile",
						CommandFactory.CreateCommand(NavigateToInvoicesAsync)));
			}

			// The collection is built in full and then assigned in one step, replacing the
			// previous instance rather than editing it.
			StickyList = stickyList;
		}

		// Navigue vers la page "Documents & TCU"
		private Task NavigateToDocumentsAndTcuAsync() =>
			_navigationViewService.NewPushModalAsync("DocumentsAndTcu");

		// Navigue vers la page des factures
		private Task NavigateToInvoicesAsync() =>
			_navigationViewService.NewPushModalAsync("Invoices");

		// Navigue vers la page des préférences de covoiturage
		private Task NavigateToMyCarpoolingPreferencesAsync() =>
			_navigationViewService.NewPushModalAsync("MyCarpoolingPreferences");

		// Navigue vers la page des contrats
		private Task NavigateToMyContractsAsync() =>
			_navigationViewService.NewPushModalAsync("MyContracts");

		// Navigue vers la page des préférences de mobilité
		private Task NavigateToMyMobilityPreferencesAsync() =>
			_navigationViewService.NewPushModalAsync("MyMobilityPreferences");

		// Navigue vers la page de gestion des informations personnelles
		private Task NavigateToMyPersonalDataAsync() =>
			_navigationViewService.NewPushModalAsync("MyPersonalData");

		#endregion

		#region Events

		/// <summary>
		/// Reassigns from the manager's current state; the Person setter decides whether the list
		/// needs rebuilding.
		/// </summary>
		private void OnPersonUpdated() =>
			Person = _personManager.State?.Value;

		#endregion
		#endregion
	}
}
