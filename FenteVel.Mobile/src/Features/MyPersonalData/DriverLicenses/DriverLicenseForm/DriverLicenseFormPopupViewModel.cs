/*
 * Drives the popup that adds or edits one driver license, then returns true on save or false on
 * back. InitializeAsync reads a DriverLicenseFormParameter and builds a working copy of the
 * license: a clone in update mode, a fresh one otherwise. When the copy has no image content, the
 * stored content is fetched from the person manager. The bound pickers, the image setter and the
 * number command keep IsSaveButtonEnabled in step with the form. SaveAsync copies the picker
 * values into the copy and replaces or appends it in the person's edited license list. It then
 * either submits the whole edition or just closes the modal.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using System.Windows.Input;
using DaldeZo.Library.Notify;
using DaldeZo.Library.Mobile.NewViewModel;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Country;
using DaldeZo.Library.Validation;
using Wheeler.Entities;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.Validation;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Features.MyPersonalData.Resources;
using FenteVel.Mobile.i18n;

namespace FenteVel.Mobile.Features.MyPersonalData.DriverLicenses.DriverLicenseForm;

public class DriverLicenseFormPopupViewModel : PopupWithResultViewModelBase<bool>
{
    private readonly IDialogViewService _dialogViewService;
    private readonly INavigationViewService _navigationViewService;
    private readonly IPersonManager _personManager;
    
    private List<Country>? _countries;
    private bool _isSaveButtonEnabled;
    private bool _isUpdateMode;
    private string? _licenseCategory;
    private byte[]? _licenseContent;
    private Person? _person;
    private PersonDriverLicense? _personDriverLicense;
    private Country? _selectedCountry;
    private VehicleModelType _selectedType;
    private bool _shouldSubmitEditionOnSave;

    public DriverLicenseFormPopupViewModel(INavigationViewService navigationViewService, IDialogViewService dialogViewService, IPersonManager personManager) : base(dialogViewService)
    {
        _navigationViewService = navigationViewService;
        _dialogViewService = dialogViewService;
        _personManager = personManager;
        // The person is read here and again in InitializeAsync and on each StateUpdated, so later
        // license lookups use the latest state.
        _person = _personManager.State?.Value;
        Countries = FillCountries();
        
        BackCommand = CommandFactory.CreateCommand(BackAsync);
        SaveCommand = CommandFactory.CreateCommand(SaveAsync, CommandMode.OnlineEnabled);
        SetLicenseContentCommand = CommandFactory.CreateCommand(SetLicenseContentAsync, CommandMode.OnlineEnabled);
        NumberChangedCommand = CommandFactory.CreateCommand(NumberChangedAsync, CommandMode.OnlineEnabled);
    }
    
    public ICommand BackCommand { get; }

    /// <summary>
    /// Reads false when the manager has no photo requirement or is null.
    /// </summary>
    public bool CanSetPhoto => _personManager?.NeedDriverLicencePhoto == true;

    public List<Country>? Countries
    {
        get => _countries;
        set => SetProperty(ref _countries, value);
    }

    public bool IsSaveButtonEnabled
    {
        get => _isSaveButtonEnabled;
        set => SetProperty(ref _isSaveButtonEnabled, value);
    }
    
    public bool IsUpdateMode
    {
        get => _isUpdateMode;
        set => SetProperty(ref _isUpdateMode, value);
    }

    public string? LicenseCategory
    {
        get => _licenseCategory;
        set => SetProperty(ref _licenseCategory, value);
    }
    
    public byte[]? LicenseContent
    {
        get => _licenseContent;
        set 
        {
            // Arrays compare by reference, so a new array with the same bytes still goes through
            // naming and validation.
            if (_licenseContent == value)
                return;

            // A new tick-based .jpg name is given before validation, because ValidateFile is
            // passed this name together with the bytes.
            PersonDriverLicense.Name = $"DriverLicense_{DateTime.Now.Ticks}.jpg";
            
            var validator = (PersonDriverLicenseValidation)PersonDriverLicense.ValidationService;
            
            // The error key is nameof(LicenseContent), so any failure is recorded against this
            // property.
            validator.ValidateFile(PersonDriverLicense.Name, value, nameof(LicenseContent));
            
            if (validator.IsValid)
            {
                // Accepted bytes go to both the backing field and the license copy, and the save
                // button is then re-checked.
                SetProperty(ref _licenseContent, value);
                PersonDriverLicense.LicenseContent = value;
                CheckSaveButtonAvailability();
            }
            else
            {
                // When the validator is invalid but has recorded no entries, the value is dropped
                // without an exception.
                if (validator.ModelState.Count > 0)
                    throw new Exception(AppResources.GlobalErrorMessage);
            }
        }
    }

    public ICommand NumberChangedCommand { get; }

    public PersonDriverLicense? PersonDriverLicense
    {
        get => _personDriverLicense;
        set => SetProperty(ref _personDriverLicense, value);
    }

    public ICommand SaveCommand { get; }

    public Country? SelectedCountry
    {
        get => _selectedCountry;
        set => SetProperty(ref _selectedCountry, value);
    }

    public VehicleModelType SelectedType
    {
        get => _selectedType;
        set => SetProperty(ref _selectedType, value);
    }

    public ICommand SetLicenseContentCommand { get; }

    protected override Task InitializeAsync(object? parameter)
    {
        if (parameter is DriverLicenseFormParameter driverLicenseParameter)
        {
            // With the form opened from the license list this is false, so saving only closes the
            // modal and leaves submission to the caller.
            _shouldSubmitEditionOnSave = driverLicenseParameter.ShouldSubmitEditionOnSave;
            
            var formLicense = driverLicenseParameter.FormParam;
            
            if (formLicense != null)
            {
                IsUpdateMode = true;
                
                // Fields are copied into a new object so the list's own instance stays untouched
                // until SaveAsync puts the copy in its place.
                PersonDriverLicense = new PersonDriverLicense
                {
                    Type = formLicense.Type, 
                    Number = formLicense.Number, 
                    Country = formLicense.Country, 
                    Date = formLicense.Date,
                    LicenseContent = formLicense.LicenseContent,
                    Id = formLicense.Id,
                    Name = formLicense.Name,
                    IsDriverLicenseB = formLicense.IsDriverLicenseB
                };
                
                // Passing through the setter validates the stored content and updates the save
                // button. When the content is null it equals the initial null field, so the setter
                // returns at once and the button stays disabled.
                LicenseContent = PersonDriverLicense.LicenseContent;
                SelectedCountry = CountryHelper.Instance.GetCountry(PersonDriverLicense.Country);
            }
            else
            {
                PersonDriverLicense = new PersonDriverLicense 
                { 
                    Date = DateTime.SpecifyKind(DateTime.Now.Date, DateTimeKind.Utc),
                    IsDriverLicenseB = true
                };
                // A new license starts on the first country of the culture-sorted list.
                SelectedCountry = Countries![0];
            }

            SelectedType = VehicleModelType.Car;
            // Raised explicitly so bindings refresh even when SetProperty sees the value as
            // unchanged.
            OnPropertyChanged(nameof(SelectedType));
            // New licenses start with IsDriverLicenseB true, so they show the LicenseB category.
            LicenseCategory = PersonDriverLicense.IsDriverLicenseB ? MyPersonalDataResources.LicenseB : MyPersonalDataResources.LicenseBEA;
        }
        
        _person = _personManager.State?.Value;

        // Only licenses without content try a fetch. RefreshLicenseContent itself skips new
        // licenses, because their Id is default or update mode is off.
        if (PersonDriverLicense?.LicenseContent == null)
            return RefreshLicenseContent();
        
        return Task.CompletedTask;
    }

    protected override void RegisterToEvents()
    {
        _personManager.StateUpdated += OnPersonUpdated;
    }

    protected override void UnregisterFromEvents()
    {
        _personManager.StateUpdated -= OnPersonUpdated;
    }

    private Task BackAsync()
    {
        // In submit-on-save mode an edition is pending, so leaving without saving ends it.
        if (_shouldSubmitEditionOnSave)
            _personManager.EndEdition();

        return TrySetResultAsync(false);
    }
    
    private void CheckSaveButtonAvailability()
    {
        // Only ASCII letters and digits are allowed. "AB12" passes and "AB-12" fails, and an image
        // with at least one byte is also required.
        var regex = new Regex("^[a-zA-Z0-9]*$");
        IsSaveButtonEnabled = PersonDriverLicense!.Number is {Length: > 0} && regex.IsMatch(PersonDriverLicense.Number) && LicenseContent is {Length: > 0};
    }

    private Task NumberChangedAsync()
    {
        CheckSaveButtonAvailability();
        return Task.CompletedTask;
    }
    
    private async Task RefreshLicenseContent()
    {
        // Fetching needs a known person, a stored Id and update mode; otherwise there is nothing
        // on the server to read.
        if (_person == null || PersonDriverLicense!.Id == default || !_isUpdateMode)
            return;

        var hasLicense = _personManager.GetEditedProperty(_person.ListPersonDriverLicense)!.Any(l => l.Id == PersonDriverLicense.Id);
            
        if (!hasLicense)
            return; // Mean user didn't saved the new license on api, we can't fetch it's content

        // A null result leaves the current content as it is; otherwise the content goes through
        // the validating setter.
        var license = await _personManager.GetCurrentPersonDriverLicenseAsync(PersonDriverLicense.Id);
            
        if (license != null)
            LicenseContent = license.LicenseContent;
    }

    private async Task SaveAsync()
    {
        // Brings the person up to date before its license list is read below.
        await _personManager.UpdateIfNeededAsync();

        PersonDriverLicense!.Type = SelectedType;
        PersonDriverLicense.Country = SelectedCountry!.Code;
        PersonDriverLicense.LicenseContent = LicenseContent;
        // The category is stored as a bool by comparing the picker's text with the LicenseB
        // resource, so any other text means BEA.
        PersonDriverLicense.IsDriverLicenseB = LicenseCategory == MyPersonalDataResources.LicenseB;
        
        // We cannot use personDriversLicense.GetEditedProperty(driversLicenses) here because search by Id will not pass
        // We cannot editProperty(personDriverLicense) directly here too because it's not the same reference
        // So we have to edit the whole list after editing any license
        var driversLicenses = new List<PersonDriverLicense>(_personManager.GetEditedProperty(_person!.ListPersonDriverLicense)!);

        if (IsUpdateMode)
        {
            // Single needs exactly one entry with this Id in the edited list and throws on zero or
            // several.
            var driverLicense = driversLicenses.Single(l => l.Id == PersonDriverLicense.Id);
            var index = driversLicenses.IndexOf(driverLicense);
            driversLicenses[index] = PersonDriverLicense;
        }
        else
        {
            driversLicenses.Add(PersonDriverLicense);
        }

        // The whole list is recorded as the edited value of the person's license list.
        _personManager.EditProperty(_person.ListPersonDriverLicense, driversLicenses);
        
        // Either the manager submits the edition or the modal is closed directly; the popup result
        // is then set to true in both cases.
        if (_shouldSubmitEditionOnSave)
            await _personManager.SubmitEditionAsync();
        else
            await _navigationViewService.PopInModalAsync();

        await TrySetResultAsync(true);
    }

    private async Task SetLicenseContentAsync()
    {
        // A null result, such as no picture chosen, leaves the current content unchanged.
        var bytes = await _dialogViewService.ShowPopupAsync<byte[]?>("PictureProvider");

        if (bytes != null)
        {
            // The size limit comes from the MaxFileSize attribute on LicenseContent, and the image
            // is resized to it before the validating setter checks it again.
            var maxSize = MaxFileSizeAttribute.GetMaxSize<PersonDriverLicense>(nameof(PersonDriverLicense.LicenseContent));
            
            var resized = bytes.Resize(maxSize);
                        
            LicenseContent = resized;
        }
    }
    
    private void OnPersonUpdated()
    {
        _person = _personManager.State?.Value;
    }
    
    /// <summary>
    /// The country list is built from CountryHelper for the current UI culture, taking the values
    /// of its result.
    /// </summary>
    private static List<Country> FillCountries() => 
        CountryHelper.Instance.List(CultureInfo.CurrentCulture).Values.ToList();
}
