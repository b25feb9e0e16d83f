/*
 * Turns an exception into a title and message and reports some cases to App Center Crashes. It
 * then shows a "BottomMessage" warning popup with one button. If the popup returns true, it runs
 * the retry command or, for 401 and 403, the logout command. Some cases end without a popup: BLE
 * not ready, Tallatra session init failures (tracked only), and any 401 or 403 while a logout
 * prompt is already pending. Cases are matched in order, so the first matching pattern decides the
 * message.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.Mobile.Common.Logout;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Exceptions;
using FenteVel.Mobile.Features.Bookings.Resources;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Managers.VirtualKey;
using DaldeZo.Library.EnumTranslation;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.ErrorHandler;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.WebApi.Client;
using Microsoft.AppCenter.Crashes;

namespace FenteVel.Mobile.ErrorHandler;

public class ErrorHandler : IErrorHandler
{
    private readonly IDialogViewService _dialogViewService;
    private readonly LogoutViewModel _logoutViewModel;
    /// <summary>
    /// Set by a 401 or 403 so that further auth failures add no more popups while a logout prompt
    /// is open. It is cleared once the popup closes, whatever it returns.
    /// </summary>
    private bool _isLogoutPending;

    public ErrorHandler(IDialogViewService dialogViewService, LogoutViewModel logoutViewModel)
    {
        _dialogViewService = dialogViewService;
        _logoutViewModel = logoutViewModel;
    }

    /// <summary>
    /// Null-conditional so the property yields null when no LogoutViewModel was injected.
    /// </summary>
    public ICommand LogoutCommand => _logoutViewModel?.LogoutAndNavigateCommand;

    public async Task HandleErrorAsync(Exception exception, ICommand commandToRetry = null)
    {
        string errorTitle;
        string errorMessage = null;
        // The button reads as a retry only when a retry command is supplied; otherwise it shows
        // the generic action text.
        string errorActionText = commandToRetry == null ? AppResources.GlobalErrorActionText : AppResources.GlobalRetryText;
        ICommand command = commandToRetry;

        switch (exception)
        {
            // Only connect failures match here; a WebException with any other status falls through
            // to the default case.
            case WebException { Status: WebExceptionStatus.ConnectFailure }:
                errorTitle = AppResources.NoConnectionErrorTitle;
                errorMessage = AppResources.NoConnectionErrorMessage;
                break;

            case WebApiException webApiException:
                switch (webApiException.StatusCode)
                {
                    case HttpStatusCode.Unauthorized:
                        if (_isLogoutPending)
                            return;

                        _isLogoutPending = true;

                        errorTitle = AppResources.UnauthorizedErrorTitle;
                        errorMessage = AppResources.UnauthorizedErrorMessage;
                        // Authorization failures override any retry: the label goes back to the
                        // action text and the command becomes logout.
                        errorActionText = AppResources.GlobalErrorActionText;
                        command = _logoutViewModel.LogoutAndNavigateCommand;
                        break;

                    case HttpStatusCode.Forbidden:
                        if (_isLogoutPending)
                            return;

                        _isLogoutPending = true;

                        errorTitle = AppResources.ForbiddenErrorTitle;
                        errorMessage = AppResources.ForbiddenErrorMessage;
                        errorActionText = AppResources.GlobalErrorActionText;
                        command = _logoutViewModel.LogoutAndNavigateCommand;
                        break;

                    // Server errors get a fixed message and are reported to Crashes, without the
                    // server's error details.
                    case HttpStatusCode.InternalServerError:
                        errorTitle = AppResources.GlobalErrorTitle;
                        errorMessage = AppResources.InternalServerErrorMessage;
                        Crashes.TrackError(exception);
                        break;

                    default:
                        errorTitle = AppResources.GlobalErrorTitle;
                        if (webApiException.Errors != null)
                        {
                            // The message is built from the error values, for example two errors
                            // "Invalid date" and "Too late" give "Invalid date, Too late". When
                            // Errors is null, the message stays null and the generic message is
                            // used below.
                            errorMessage = string.Join(", ", webApiException.Errors.Values);
                        }

                        // Errors are attached to the crash report as properties.
                        Crashes.TrackError(exception, webApiException.Errors);
                        break;
                }
                break;

            case BusinessException businessException:
                // The exception supplies its own title and message, which the subclasses in this
                // document set from resources.
                errorTitle = businessException.ErrorTitle;
                errorMessage = businessException.ErrorMessage;
                Crashes.TrackError(exception);
                break;

            case NotImplementedException:
                errorTitle = AppResources.NotImplementedErrorTitle;
                errorMessage = AppResources.NotImplementedErrorMessage;
                break;

            case NavigationAppNotFoundException navigationAppNotFoundException:
                errorTitle = AppResources.GlobalErrorTitle;
                errorMessage = AppResources.ErrorNavigationAppNotFound_Description;
                Crashes.TrackError(navigationAppNotFoundException);
                break;

            case UpdateVehicleException updateVehicleException:
                errorTitle = BookingsResources.UpdateVehicleFailed_Title;

                switch (updateVehicleException.Error)
                {
                    // BLE not ready ends silently, with no popup and no crash report.
                    case UpdateVehicleResult.BleNotReady:
                        return;
                    case UpdateVehicleResult.VirtualKeyManagerBusy:
                    case UpdateVehicleResult.Timeout:
                        errorMessage = BookingsResources.UpdateVehicleFailedForUnknownReason_Description;
                        break;
                    case UpdateVehicleResult.NetworkError:
                        errorMessage = AppResources.NoConnectionErrorMessage;
                        break;
                    default:
                        // Any other result is shown as its display name, translated from
                        // BookingsResources.
                        errorMessage = updateVehicleException.Error.GetDisplayName(typeof(BookingsResources));
                        break;
                }

                break;

            case VehicleActionTimeoutException vehicleActionTimeoutException:
                errorTitle = AppResources.VehicleAccessActionTimeout_Title;

                // The description depends on whether the vehicle was Bluetooth-connectable when
                // the action timed out.
                errorMessage = vehicleActionTimeoutException.IsBluetoothConnectable
                    ? AppResources.VehicleAccessActionTimeout_ConnectableVehicle_Description
                    : AppResources.VehicleAccessActionTimeout_UnconnectableVehicle_Description;
                break;

            case HttpRequestException:
                errorTitle = AppResources.NoConnectionErrorTitle;
                errorMessage = AppResources.NoConnectionErrorMessage;
                break;

            // Reported to Crashes but never shown to the user.
            case TallatraSessionInitException tallatraSessionInitException:
                Crashes.TrackError(tallatraSessionInitException);
                return;

            default:
                errorTitle = AppResources.GlobalErrorTitle;
                errorMessage = AppResources.GlobalErrorMessage;
                Crashes.TrackError(exception);
                break;
        }

        // Covers null or blank messages, for example a business exception without a message or an
        // empty join of server errors.
        if (string.IsNullOrWhiteSpace(errorMessage))
        {
            errorMessage = AppResources.GlobalErrorMessage;
        }

        // The command runs only when the popup returns true; either way _isLogoutPending is
        // cleared, so a later 401 or 403 prompts again.
        if (await _dialogViewService.ShowPopupAsync<FenteVelPopupParameter, bool>("BottomMessage", new FenteVelPopupParameter(errorTitle, errorMessage, PopupType.Warning, errorActionText), true))
        {
            command?.Execute(null);
        }

        _isLogoutPending = false;
    }
}
