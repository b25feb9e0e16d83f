/*
 * Lets the user edit two carpooling preferences of the current person: automatic acceptance of
 * carpooler requests and a detour tolerance level. On initialization it opens an edit session on
 * the person manager, refreshes the person and loads the current values. One cell is built per
 * tolerance enum value, and tapping any cell runs a shared command that moves the selection.
 * Saving writes both values into the edit session, submits it, ends the edition and closes the
 * modal; back closes the modal without submitting.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Entities.Attributes;
using FenteVel.Entities.Extensions;
using FenteVel.Mobile.Feature.MyCarpoolingPreferences.Resources;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.MyCarpoolingPreferences
{
	public class MyCarpoolingPreferencesPageViewModel : PageViewModelBase
	{
		#region Fields

		private readonly INavigationViewService _navigationViewService;
		private readonly IPersonManager _personManager;

		private bool _acceptsAutomaticallyCarpoolersRequest;
		private CarpoolingDetourToleranceCellObservable? _carpoolingDetourTolerance;
		private string _selectedCarpoolingDetourToleranceLevelDescription;
		private string _selectedCarpoolingDetourToleranceLevelTitle;

		#endregion

		#region Constructors

		public MyCarpoolingPreferencesPageViewModel(
			IPersonManager personManager,
			INavigationViewService navigationViewService)
			: base(CommandMode.AlwaysEnabled, CommandMode.AlwaysEnabled, true)
		{
			_personManager = personManager;
			_navigationViewService = navigationViewService;

			// Back only pops the modal, so the edit session started in InitializeAsync is neither
			// submitted nor ended here.
			BackCommand = CommandFactory.CreateCommand(() => _navigationViewService.PopModalAsync());
			// Disabling while executing stops a second tap from submitting the edition twice.
			SaveChangesCommand = CommandFactory.CreateCommand(SaveModificationsAsync, CommandMode.DisableWhileExecuting);

			Title = MyCarpoolingPreferencesResources.Title;
			Description = MyCarpoolingPreferencesResources.Description;
			var selectCarpoolingDetourToleranceCommand =
				CommandFactory.CreateCommand<CarpoolingDetourToleranceCellObservable>(
					SelectCarpoolingDetourTolerance);
			// All cells share one select command, which receives the tapped cell as its parameter.
			CarpoolingDetourTolerances = EnumExtensions.GetValues<CarpoolingDetourTolerance>()
				.Select(cdt => new CarpoolingDetourToleranceCellObservable(cdt, selectCarpoolingDetourToleranceCommand)).ToArray();
		}

		#endregion

		#region Properties

		public bool AcceptsAutomaticallyCarpoolersRequest
		{
			get => _acceptsAutomaticallyCarpoolersRequest;
			set => SetProperty(ref _acceptsAutomaticallyCarpoolersRequest, value);
		}

		public CarpoolingDetourToleranceCellObservable[] CarpoolingDetourTolerances { get; }

		public string Description { get; }

		public ICommand SaveChangesCommand { get; }

		public CarpoolingDetourToleranceCellObservable? SelectedCarpoolingDetourTolerance
		{
			get => _carpoolingDetourTolerance;
			private set
			{
				// Selecting the same cell again is a no-op, so no change notification or text
				// refresh happens.
				if (_carpoolingDetourTolerance == value)
					return;

				// The previous cell is reset first, so at most one cell shows the Selected state.
				if (_carpoolingDetourTolerance is not null)
					_carpoolingDetourTolerance.ViewState = SelectionType.Unselected;

				_carpoolingDetourTolerance = value;
				OnPropertyChanged(nameof(SelectedCarpoolingDetourTolerance));

				_carpoolingDetourTolerance.ViewState = SelectionType.Selected;

				SelectedCarpoolingDetourToleranceLevelTitle = string.Format(
					MyCarpoolingPreferencesResources.CarpoolingDetourToleranceLevelTitleFormat,
					_carpoolingDetourTolerance.Title);
				// Level0 uses a fixed description, and every other level formats its kilometre
				// value, e.g. the cell's Km of its attribute value.
				SelectedCarpoolingDetourToleranceLevelDescription =
					_carpoolingDetourTolerance.CarpoolingDetourTolerance == CarpoolingDetourTolerance.Level0
						? MyCarpoolingPreferencesResources.CarpoolingDetourToleranceLevel0Description
						: string.Format(
							MyCarpoolingPreferencesResources.CarpoolingDetourToleranceLevelDescriptionFormat,
							_carpoolingDetourTolerance.Km);
			}
		}

		public string SelectedCarpoolingDetourToleranceLevelDescription
		{
			get => _selectedCarpoolingDetourToleranceLevelDescription;
			private set => SetProperty(ref _selectedCarpoolingDetourToleranceLevelDescription, value);
		}

		public string SelectedCarpoolingDetourToleranceLevelTitle
		{
			get => _selectedCarpoolingDetourToleranceLevelTitle;
			private set => SetProperty(ref _selectedCarpoolingDetourToleranceLevelTitle, value);
		}

		protected override async Task InitializeAsync(object? parameter)
		{
			// The edition is started before the refresh, and the session stays open until
			// SaveModificationsAsync ends it.
			_personManager.StartEdition();

			await _personManager.UpdateIfNeededAsync();

			var person = _personManager.State.Value;

			AcceptsAutomaticallyCarpoolersRequest = person.AcceptedAutomaticallyCarpoolersRequest;

			// GetEditedProperty is given the stored value and the property name, so a value
			// already edited in the open session is shown instead of the stored one.
			var carpoolingDetourTolerance = _personManager.GetEditedProperty(_personManager?.State?.Value.CarpoolingDetourTolerance,
				nameof(Person.CarpoolingDetourTolerance));
			// The cell whose level matches becomes the selection, which marks it Selected and
			// fills the title and description.
			SelectedCarpoolingDetourTolerance =
				CarpoolingDetourTolerances.FirstOrDefault(cpt => cpt.CarpoolingDetourTolerance ==
				                                                 carpoolingDetourTolerance);
		}

		#endregion

		#region Methods

		private async Task SaveModificationsAsync()
		{
			var person = _personManager.State.Value;
			// Each EditProperty call passes the stored value and the new value under the Person
			// property name.
			_personManager.EditProperty(person.AcceptedAutomaticallyCarpoolersRequest,
				AcceptsAutomaticallyCarpoolersRequest, nameof(Person.AcceptedAutomaticallyCarpoolersRequest));
			// When no cell is selected, the stored tolerance is passed as the new value.
			_personManager.EditProperty(person.CarpoolingDetourTolerance,
				SelectedCarpoolingDetourTolerance?.CarpoolingDetourTolerance ?? person.CarpoolingDetourTolerance, nameof(Person.CarpoolingDetourTolerance));

			// Submission is awaited before the edition ends and the modal closes, so the page
			// stays open until the submit completes.
			await _personManager.SubmitEditionAsync();
			_personManager.EndEdition();

			await _navigationViewService.PopModalAsync();
		}

		private void SelectCarpoolingDetourTolerance(
			CarpoolingDetourToleranceCellObservable newSelectedCarpoolingDetourTolerance) =>
			SelectedCarpoolingDetourTolerance = newSelectedCarpoolingDetourTolerance;

		#endregion
	}
}
