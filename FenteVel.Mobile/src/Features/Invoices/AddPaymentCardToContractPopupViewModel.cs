/*
 * Popup that runs the payment provider's web flow to attach a card to a contract. InitializeAsync
 * asks CardPaymentManager to start the operation. On success it keeps the return URL and publishes
 * an HTML page that submits the provider form automatically. Each web navigation goes through
 * NewWebNavigationCommand. Once the navigation reaches the return URL's host, the manager is asked
 * whether the card is now attached, and the popup resolves with that answer. Failure to start
 * resolves false and shows a BottomMessage error.
 */
using System.Windows.Input;
using FenteVel.Entities;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Notify;

namespace FenteVel.Mobile.Features.Invoices;

public class AddPaymentCardToContractPopupViewModel : PopupViewModelBase
{
    private readonly CardPaymentManager _cardPaymentManager;
    /// <summary>
    /// The same contract id is used both to start the operation and to check the result afterwards.
    /// </summary>
    private readonly Guid _contractId;
    private readonly IDialogViewService _dialogViewService;
    private string _addCardToContractHtml;
    private string _paymentCardAddedToContractReturnUrl;

    public AddPaymentCardToContractPopupViewModel(IDialogViewService dialogViewService, CardPaymentManager cardPaymentManager, Guid contractId)
        : base(dialogViewService)
    {
        _dialogViewService = dialogViewService;
        _cardPaymentManager = cardPaymentManager;
        _contractId = contractId;

        // Receives each navigated URL from the web view; see NewWebNavigationAsync.
        NewWebNavigationCommand = CommandFactory.CreateCommand<string>(NewWebNavigationAsync);

        // Cancelling resolves false without contacting the manager.
        CancelCommand = CommandFactory.CreateCommand(() => SetResultAsync(false));
    }

    public string AddCardToContractHtml
    {
        get => _addCardToContractHtml;
        set => this.Set(ref _addCardToContractHtml, value);
    }

    public ICommand NewWebNavigationCommand { get; }

    protected override async Task InitializeAsync()
    {
        var (isSuccessfullySubmitted, returnUrl, formContentAsHtml) =
            await _cardPaymentManager.SetPaymentCardForContract(_contractId);

        if (isSuccessfullySubmitted is TransactionStatus.Success)
        {
            _paymentCardAddedToContractReturnUrl = returnUrl;

            // Double braces escape the interpolation. The page loads jQuery and, on document
            // ready, submits the form inside the #plugin div, which holds formContentAsHtml. The
            // user is sent to the provider while the heading shows the redirection message.
            AddCardToContractHtml =
                $"<html><head><script src=\"https://ajax.googleapis.com/ajax/libs/jquery/3.6.1/jquery.min.js\"></script><script type=\"text/javascript\">$(document).ready(function () {{$(\"#plugin form\").submit();}});</script></head><body><div id=\"plugin\" class=\"container\"><div class=\"jumbotron\"><h2>{Resources.InvoicesResources.PaymentProviderRedirectionInProgress}</h2></div>{formContentAsHtml}</div></body></html>";
            return;
        }

        // Any status other than Success closes the popup with false before the error message is
        // shown.
        await SetResultAsync(false);

        // OrganizationSettingsError gets its own message; every other failing status gets the
        // generic error text.
        if (isSuccessfullySubmitted is TransactionStatus.OrganizationSettingsError)
        {
            await _dialogViewService.ShowPopupAsync("BottomMessage", new FenteVelPopupParameter(
                                                        AppResources.GlobalErrorTitle,
                                                        Resources.InvoicesResources
                                                            .AddCardOrganizationSettingsErrorMessage,
                                                        AppResources.GlobalErrorActionText));
        }
        else
        {
            await _dialogViewService.ShowPopupAsync("BottomMessage", new FenteVelPopupParameter(
                                                        AppResources.GlobalErrorTitle, AppResources.GlobalErrorMessage,
                                                        AppResources.GlobalErrorActionText));
        }
    }

    /// <summary>
    /// The match is on host only, so a navigation to any path or query on the return URL's host
    /// counts as arrival.
    /// </summary>
    private bool HasNavigatedToTheExpectedReturnUrl(string navigatedToUrl)
    {
        try
        {
            if (string.IsNullOrEmpty(navigatedToUrl) ||
                string.IsNullOrEmpty(_paymentCardAddedToContractReturnUrl))
            {
                // Until InitializeAsync succeeds the return URL is null, so every navigation is
                // ignored.
                return false;
            }

            var navigatedToUri = new Uri(navigatedToUrl);
            var returnUri = new Uri(_paymentCardAddedToContractReturnUrl);

            return navigatedToUri.Host == returnUri.Host;
        }
        catch (Exception)
        {
            return false;
        }
    }

    private async Task NewWebNavigationAsync(string url)
    {
        // Navigations to other hosts, such as the provider's own pages, leave the popup open.
        if (HasNavigatedToTheExpectedReturnUrl(url))
        {
            // The outcome is taken from the manager's check, not from anything in the returned
            // URL.
            if (await _cardPaymentManager.HasPaymentCardAssociated(_contractId))
            {
                await SetResultAsync(true);
            }
            else
            {
                await SetResultAsync(false);
            }
        }
    }
}
