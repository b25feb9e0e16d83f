/*
 * Decides whether the current person's car driver license meets the organization's booking
 * requirement, prompting through popups when it does not. Checks run in order: no requirement
 * passes at once, a missing license starts the missing-license flow, a missing digital copy when
 * one is required starts the digital-copy flow, and a BEA-category license needs the limitation
 * popup to return true. In each flow a true popup result lets the booking proceed. Otherwise the
 * license form is opened, and after a successful save the license is read again and the remaining
 * checks are repeated.
 */
using Wheeler.Entities;
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Features.MyPersonalData.DriverLicenses;
using FenteVel.Mobile.Features.MyPersonalData.DriverLicenses.DriverLicenseForm;
using FenteVel.Mobile.Features.NewBooking.ErrorDialogs;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Model;
using DaldeZo.Library.Mobile.Navigation;
using System.Linq;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Managers
{
    public class DriverLicenseCompatibilityForBookingManager
    {
        private readonly ICustomerManager _customerManager;
        private readonly IDialogViewService _dialogViewService;
        private readonly IPersonManager _personManager;

        public DriverLicenseCompatibilityForBookingManager(IPersonManager personManager, ICustomerManager customerManager, IDialogViewService dialogViewService)
        {
            _personManager = personManager;
            _customerManager = customerManager;
            _dialogViewService = dialogViewService;
        }

        public Task<bool> IsDriverLicenseStateCompatibleWithBooking()
        {
            // Reads the requirement from the default contract's organization, so the person,
            // contract and organization must all be loaded or a NullReferenceException follows.
            return IsDriverLicenseStateCompatibleWithBooking(_personManager.State.Value.DefaultContract.Organization.DriverLicenseRequiredForBooking);
        }

        public async Task<bool> IsDriverLicenseStateCompatibleWithBooking(DriverLicenseRequiredForBooking licenseRequired)
        {
            if (licenseRequired == DriverLicenseRequiredForBooking.No)
            {
                return true;
            }

            var driverLicense = await _personManager.GetCurrentPersonCarDriverLicenseAsync();

            if (driverLicense == null)
            {
                return await MissingDriverLicenseUserActionResult(licenseRequired);
            }

            // The digital copy is checked only for YesWithDigitalCopy; every other non-No
            // requirement only needs a license to exist.
            if (licenseRequired == DriverLicenseRequiredForBooking.YesWithDigitalCopy && !driverLicense.HasDigitalCopy())
            {
                return await MissingDriverLicenseDigitalCopyActionResult();
            }

            // For a BEA license the result is true only if the limitation popup returns true.
            if (driverLicense.Category == PersonDriverLicenseCategory.BEA &&
                !await _dialogViewService.ShowPopupAsync<MissingDriverLicensePopupParameter, bool>("MissingDriverLicense",
                    new(DriverLicenseWarning.DriverLicenseLimitation)))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Passes the person's first car license, or null when there is none, to the form with
        /// save-time submission enabled, and returns the form popup's result.
        /// </summary>
        private async Task<bool> GoToDriverLicenseEditionAsync()
        {
            var driverLicense = _personManager.State.Value.ListPersonDriverLicense.FirstOrDefault(n => n.Type == VehicleModelType.Car);

            return await _dialogViewService.ShowPopupAsync<DriverLicenseFormParameter, bool>("DriverLicenseForm", new()
            {
                FormParam = driverLicense,
                ShouldSubmitEditionOnSave = true
            });
        }

        /// <summary>
        /// A true warning result accepts the booking as it is. Otherwise the form must be saved,
        /// the reloaded license must now have a digital copy, and the BEA limitation check is
        /// applied last.
        /// </summary>
        private async Task<bool> MissingDriverLicenseDigitalCopyActionResult()
        {
            if (await _dialogViewService.ShowPopupAsync<MissingDriverLicensePopupParameter, bool>("MissingDriverLicense", new(DriverLicenseWarning.MissingDriverLicenseDigitalCopy, _personManager.State.Value.ShowDriverLicenseSection)))
            {
                return true;
            }

            if (!await GoToDriverLicenseEditionAsync())
            {
                return false;
            }

            // The license is fetched again because the form may have changed it; the earlier
            // instance is stale.
            if (!(await _personManager.GetCurrentPersonCarDriverLicenseAsync()).HasDigitalCopy())
            {
                return false;
            }

            if ((await _personManager.GetCurrentPersonCarDriverLicenseAsync()).Category == PersonDriverLicenseCategory.BEA)
            {
                if(!await _dialogViewService.ShowPopupAsync<MissingDriverLicensePopupParameter, bool>("MissingDriverLicense",
                    new(DriverLicenseWarning.DriverLicenseLimitation)))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The requirement is passed in so that, after the form is saved, a still-missing digital
        /// copy leads into the digital-copy flow before the BEA check.
        /// </summary>
        private async Task<bool> MissingDriverLicenseUserActionResult(DriverLicenseRequiredForBooking licenseRequired)
        {
            if (await _dialogViewService.ShowPopupAsync<MissingDriverLicensePopupParameter, bool>("MissingDriverLicense", new(DriverLicenseWarning.MissingDriverLicense, _personManager.State.Value.ShowDriverLicenseSection)))
            {
                return true;
            }

            if (!await GoToDriverLicenseEditionAsync())
            {
                return false;
            }

            if (licenseRequired == DriverLicenseRequiredForBooking.YesWithDigitalCopy && !(await _personManager.GetCurrentPersonCarDriverLicenseAsync()).HasDigitalCopy())
            {
                return await MissingDriverLicenseDigitalCopyActionResult();
            }

            if ((await _personManager.GetCurrentPersonCarDriverLicenseAsync()).Category == PersonDriverLicenseCategory.BEA)
            {
                if (!await _dialogViewService.ShowPopupAsync<MissingDriverLicensePopupParameter, bool>("MissingDriverLicense",
                    new(DriverLicenseWarning.DriverLicenseLimitation)))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
