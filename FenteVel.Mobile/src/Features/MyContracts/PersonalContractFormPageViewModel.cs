/*
 * Backs a modal form for a personal contract's invoice address and returns true when the user
 * saves or false on back. The caller passes a contract editor in the navigation parameter, and the
 * text fields read and write through it. The country is held as a Country object, and only its
 * code goes to the editor. The required fields drive IsFormCompleted, and InitializeAsync loads
 * the country list and picks a default country.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.MyContracts.Resources;
using DaldeZo.Library.Country;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.MyContracts
{
	public class PersonalContractFormPageViewModel : PageWithResultViewModelBase<bool>
	{
		#region Fields

		private readonly INavigationViewService _navigationViewService;
		/// <summary>
		/// Assigned in InitializeAsync from the navigation parameter; until then the invoice
		/// properties have no editor to read from.
		/// </summary>
		private EditorManager<Contract> _contractEditor;
		private List<Country> _countries;
		private string? _invoiceAddress;
		private string? _invoiceCity;
		private string? _invoiceComplementaryAddress;
		private Country? _invoiceCountry;
		private string? _invoiceCountryCode;
		private string? _invoicePostalCode;
		private string? _saveButtonText;

		#endregion

		#region Constructors

		public PersonalContractFormPageViewModel(
			INavigationViewService navigationViewService)
			: base(CommandMode.AlwaysEnabled, CommandMode.AlwaysEnabled, true)
		{
			_navigationViewService = navigationViewService;

			BackCommand = CommandFactory.CreateCommand(BackAsync);

			SaveCommand = CommandFactory.CreateCommand(SaveAsync, CommandMode.DisableWhileExecuting);
		}

		#endregion

		#region Properties

		public List<Country> Countries
		{
			get => _countries;
			set => SetProperty(ref _countries, value);
		}

		public string? InvoiceAddress
		{
			get => _contractEditor.GetEditedProperty(ref _invoiceAddress);
			set
			{
				// SetAndEditProperty reports whether the value changed, and only a change
				// re-raises IsFormCompleted.
				if (_contractEditor.SetAndEditProperty(this, ref _invoiceAddress, value))
					OnPropertyChanged(nameof(IsFormCompleted));
			}
		}

		public string? InvoiceCity
		{
			get => _contractEditor.GetEditedProperty(ref _invoiceCity);
			set
			{
				if (_contractEditor.SetAndEditProperty(this, ref _invoiceCity, value))
					OnPropertyChanged(nameof(IsFormCompleted));
			}
		}

		public string? InvoiceComplementaryAddress
		{
			get => _contractEditor.GetEditedProperty(ref _invoiceComplementaryAddress);
			// This field is optional, so changing it does not re-raise IsFormCompleted.
			set => _contractEditor.SetAndEditProperty(this, ref _invoiceComplementaryAddress, value);
		}

		public Country? InvoiceCountry
		{
			get => _invoiceCountry;
			set
			{
				// Only the country code is tracked by the editor; the Country object is set first, so
				// the change the editor raises reads the new country back.
				_invoiceCountry = value;
				// Without an editor, the code is stored with a plain SetProperty, so the country
				// can still be set.
				if (_contractEditor?.SetAndEditProperty(this, ref _invoiceCountryCode, value?.Code)
					?? SetProperty(ref _invoiceCountryCode, value?.Code))
				{
					SetProperty(ref _invoiceCountry, value);

					OnPropertyChanged(nameof(IsFormCompleted));
				}
			}
		}

		public string? InvoicePostalCode
		{
			get => _contractEditor.GetEditedProperty(ref _invoicePostalCode);
			set
			{
				if (_contractEditor.SetAndEditProperty(this, ref _invoicePostalCode, value))
					OnPropertyChanged(nameof(IsFormCompleted));
			}
		}

		/// <summary>
		/// The form is complete only with non-blank address, postal code and city plus a chosen
		/// country; the complementary address is not required.
		/// </summary>
		public bool IsFormCompleted =>
			!string.IsNullOrWhiteSpace(InvoiceAddress) &&
			!string.IsNullOrWhiteSpace(InvoicePostalCode) &&
			!string.IsNullOrWhiteSpace(InvoiceCity) &&
			InvoiceCountry is Country;

		/// <summary>
		/// A contract whose Id is Guid.Empty has not been saved yet; with no editor this is false.
		/// </summary>
		public bool IsNewContract => _contractEditor?.EditedObject.Id == Guid.Empty;
		public string? SaveButtonText
		{
			get => _saveButtonText;
			set => SetProperty(ref _saveButtonText, value);
		}

		public ICommand SaveCommand { get; }

		#endregion

		#region Methods

		protected override async Task ExecuteBackAsync() => await _navigationViewService.PopInModalAsync();

		protected override async Task InitializeAsync(object? parameter)
		{
			try
			{
				await base.InitializeAsync(parameter);

				Countries = CountryHelper.Instance.List().Select(x => x.Value).ToList();

				if (parameter is PersonalContractFormPageParameter param)
				{

					_contractEditor = param.ContractEditor;
					OnPropertyChanged(nameof(IsNewContract));

					Title = IsNewContract
						? MyContractsResources.AddPersonalContractTitle
						: MyContractsResources.EditPersonalContractTitle;

					SaveButtonText = IsNewContract
						? MyContractsResources.SaveNewContractButton
						: MyContractsResources.SaveExistingContractButton;

					// These notifications make bindings re-read the text fields through the newly
					// assigned editor.
					OnPropertyChanged(nameof(InvoiceAddress));
					OnPropertyChanged(nameof(InvoiceComplementaryAddress));
					OnPropertyChanged(nameof(InvoicePostalCode));
					OnPropertyChanged(nameof(InvoiceCity));

					// The code and country are written to the fields directly, so loading the
					// existing country does not record an edit.
					_invoiceCountryCode = _contractEditor.EditedObject.InvoiceCountry;

					_invoiceCountry = !string.IsNullOrWhiteSpace(_invoiceCountryCode)
						? Countries.FirstOrDefault(x => x.Code == _invoiceCountryCode)
						: null;

					if (_invoiceCountry is not null)
						OnPropertyChanged(nameof(InvoiceCountry));
				}

				if (InvoiceCountry is null)
					InvoiceCountry = Countries.FirstOrDefault(x => x.Code == RegionInfo.CurrentRegion?.Name.ToLower());
			}
			finally
			{
				// Runs even when initialization throws, so the busy counter is always decremented.
				AppCommonActivityViewModel.Current.DecrementBusyCounter();
			}
		}

		/// <summary>
		/// Back yields false, and save yields true; applying the edited contract is left to the
		/// caller.
		/// </summary>
		private Task BackAsync() => TrySetResultAsync(false);

		private async Task SaveAsync()
		{
			await TrySetResultAsync(true);
		}

		#endregion
	}
}
