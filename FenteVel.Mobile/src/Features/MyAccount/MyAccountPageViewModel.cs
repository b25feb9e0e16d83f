/*
 * Drives the account page, which switches between a profile-preferences view and a messages view
 * recorded in MyAccountViewState. The person is read from the person manager in the constructor
 * and again on each StateUpdated event. Each assignment re-raises IsEFleet and rebuilds the title
 * list. On initialization the person data is refreshed first, then notifications start, then the
 * sub view model matching the current state starts. The two show commands set the state and start
 * the matching sub view model the same way.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.Conversations;
using FenteVel.Mobile.Features.MyAccount.ProfilePreferences;
using FenteVel.Mobile.Features.Notifications;
using FenteVel.Mobile.Features.MyAccount.Resources;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using Pantheon.Entities;
using DaldeZo.Library.Notify;

namespace FenteVel.Mobile.Features.MyAccount
{
	public class MyAccountPageViewModel : PageViewModelBase
	{
		#region Fields

		private readonly IPersonManager _personManager;
		private bool _isCalendarEnabled;
		private bool _isEventsEnabled;
		private MyAccountViewState _myAccountViewState;
		private Person? _person;
		private List<string> _titleList;

		#endregion

		#region Constructors

		public MyAccountPageViewModel(
			INavigationViewService navigationViewService,
			IPersonManager personManager,
			NotificationsViewModel notificationsViewModel,
			ConversationsViewModel conversationsViewModel,
			ProfilePreferencesViewModel profilePreferencesViewModel,
			MyAccountViewState myAccountViewState = MyAccountViewState.MyAccount)
			: base(CommandMode.Parallel)
		{
			// Services & Managers
			_personManager = personManager;

			// Properties
			Person = _personManager.State?.Value;
			// The default argument opens the page on the account view; passing Messages opens it
			// on conversations instead.
			MyAccountViewState = myAccountViewState;

			// Fonctionnalités non activées pour le moment (Calendrier et Evènements)
			IsCalendarEnabled = false;
			IsEventsEnabled = false;

			// View Models
			NotificationsViewModel = notificationsViewModel;
			ConversationsViewModel = conversationsViewModel;
			ProfilePreferencesViewModel = profilePreferencesViewModel;
			RegisterSubViewModels(
				NotificationsViewModel,
				ConversationsViewModel,
				ProfilePreferencesViewModel);

			// Commands
			CloseCommand = CommandFactory.CreateCommand(() => navigationViewService.PopAsync());
			MyAccountCommand = CommandFactory.CreateCommand(ShowMyAccountAsync);
			ConversationsCommand = CommandFactory.CreateCommand(ShowConversationsAsync);
		}

		#endregion

		#region Commands

		public ICommand ConversationsCommand { get; }

		/// <summary>
		/// The menu entries of features not in the app yet are hidden; their command does nothing.
		/// </summary>
		public ICommand NotImplementedCommand { get; }

		public ICommand MyAccountCommand { get; }

		#endregion

		#region Properties

		public ConversationsViewModel ConversationsViewModel { get; }

		public bool IsCalendarEnabled
		{
			get => _isCalendarEnabled;
			set => this.Set(ref _isCalendarEnabled, value);
		}

		/// <summary>
		/// Read from the manager's current solution type rather than from Person; false when that
		/// type is null or any value other than EFleet.
		/// </summary>
		public bool IsEFleet => _personManager.CurrentSolutionType is SolutionType.EFleet;

		public bool IsEventsEnabled
		{
			get => _isEventsEnabled;
			set => this.Set(ref _isEventsEnabled, value);
		}

		public MyAccountViewState MyAccountViewState
		{
			get => _myAccountViewState;
			set => this.Set(ref _myAccountViewState, value);
		}

		public NotificationsViewModel NotificationsViewModel { get; }

		public Person? Person
		{
			get => _person;
			private set
			{
				this.Set(ref _person, value);
				// IsEFleet has no backing field, so its change is raised here each time Person is
				// assigned from the manager.
				RaisePropertyChanged(nameof(IsEFleet));

				// Méthodes
				InitializeTitlesList();
			}
		}

		public ProfilePreferencesViewModel ProfilePreferencesViewModel { get; }

		public List<string> TitleList
		{
			get => _titleList;
			set => this.Set(ref _titleList, value);
		}

		#endregion

		#region Methods

		#region Public

		#region Lifecycle

		protected override async Task InitializeAsync()
		{
			// ViewModel
			await base.InitializeAsync();

			// Récupération des informations d'un utilisateur
			await _personManager.UpdateIfNeededAsync();

			// Notifications
			await NotificationsViewModel.StartCommand.ExecuteIfPossibleAsync();

			// States other than MyAccount and Messages start no sub view model here; the
			// notifications above start in every case.
			switch (MyAccountViewState)
			{
				// Mon compte
				case MyAccountViewState.MyAccount:
					await ProfilePreferencesViewModel.StartCommand.ExecuteIfPossibleAsync();
					break;

				// Messages
				case MyAccountViewState.Messages:
					await ConversationsViewModel.StartCommand.ExecuteIfPossibleAsync();
					break;
			}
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

		private void InitializeTitlesList()
		{
			var titleList = new List<string>
			{
				MyAccountResources.ProfilePreferences
			};

			// Always a single entry, the profile preferences title. It is rebuilt on every Person
			// assignment, even when the person is unchanged, because the setter ignores Set's
			// result.
			TitleList = titleList;
		}

		//Montre les conversations
		private async Task ShowConversationsAsync()
		{
			// The state changes before the start command is awaited, so the view switch does not
			// wait for loading to finish.
			MyAccountViewState = MyAccountViewState.Messages;
			await ConversationsViewModel.StartCommand.ExecuteIfPossibleAsync();
		}

		//Montre le compte
		private async Task ShowMyAccountAsync()
		{
			MyAccountViewState = MyAccountViewState.MyAccount;
			await ProfilePreferencesViewModel.StartCommand.ExecuteIfPossibleAsync();
		}
		#endregion

		#region Events

		//Mise a jour de la personne
		private void OnPersonUpdated() =>
			Person = _personManager.State?.Value;

		#endregion

		#endregion
	}
}
