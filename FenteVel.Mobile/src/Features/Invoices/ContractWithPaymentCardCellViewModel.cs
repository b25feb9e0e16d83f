/*
 * List cell for one contract and its payment card. The add, update and delete commands are
 * supplied by the owner and receive the cell itself. The cell handles only showing and hiding the
 * card details. Number and expiry stay masked until SwitchCardIdViewStateCommand reveals them,
 * fetching the card through IContractApiService on the first reveal and caching it. The add and
 * edit flags combine whether the current user manages the contract with whether the contract
 * already has a card.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.Invoices.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Model;
using FenteVel.Mobile.Services.Api;
using Hermes.BusinessObject;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Notify;

namespace FenteVel.Mobile.Features.Invoices;

public class ContractWithPaymentCardCellViewModel : CellViewModelBase<ContractWithPaymentCard>
{
    /// <summary>
    /// Shown whenever the details are hidden or no card has been loaded.
    /// </summary>
    private const string HiddenCardNumberFormat = "**** **** **** ****";
    private readonly IContractApiService _contractApiService;
    private readonly string _hiddenExpirationDateFormat = "**/**";
    private bool _arePaymentCardInfosInVisibleState;
    /// <summary>
    /// Cached after the first successful fetch and never cleared, so later toggles make no API
    /// call.
    /// </summary>
    private Card _card;
    private bool _isDeletingCard;

    public ContractWithPaymentCardCellViewModel(IContractApiService contractApiService,
                                                ContractWithPaymentCard data,
                                                IAsyncRelayCommand<ContractWithPaymentCardCellViewModel> addCardToContractCommand,
                                                IAsyncRelayCommand<ContractWithPaymentCardCellViewModel> tryToUpdateCardCommand,
                                                IAsyncRelayCommand<ContractWithPaymentCardCellViewModel>
                                                    tryDeleteCardFromContractFromContractCommand)
        : base(data, true)
    {
        _contractApiService = contractApiService;

        IsCurrentUserContractManager = data.IsCurrentUserTheContractManager;
        SwitchCardIdViewStateCommand = CommandFactory.CreateCommand(SwitchCardIdViewState);

        AddCardToContractCommand = addCardToContractCommand;
        TryToUpdateCardCommand = tryToUpdateCardCommand;
        TryDeleteCardFromContractCommand = tryDeleteCardFromContractFromContractCommand;

        // Tapping the row itself does nothing; only the explicit commands act.
        TapCommand = null;
    }

    public IAsyncRelayCommand<ContractWithPaymentCardCellViewModel> AddCardToContractCommand { get; }

    public bool ArePaymentCardInfosInVisibleState
    {
        get => _arePaymentCardInfosInVisibleState;
        set
        {
            // Both display strings depend on this flag, so both are re-raised on every set.
            this.Set(ref _arePaymentCardInfosInVisibleState, value);

            RaisePropertyChanged(nameof(PaymentCardNumberFormat));
            RaisePropertyChanged(nameof(ExpirationDateFormat));
        }
    }

    /// <summary>
    /// For a contract manager this flag and IsAddingPaymentCardActionEnabled are mutually
    /// exclusive: edit when a card exists, add when it does not. For other users both are false.
    /// </summary>
    public bool CanEditPaymentCard => IsCurrentUserContractManager && Data.Contract.HasPaymentCard();
    public bool ContractHasPaymentCard => Data.Contract.HasPaymentCard();

    public string ContractName => Data.Contract?.Name;

    public string ExpirationDateFormat
    {
        get
        {
            if (ArePaymentCardInfosInVisibleState && _card is not null)
            {
                // Month and year are interpolated as stored. For example, month 3 and year 2027
                // give the prefix followed by "3/2027", with no padding added here.
                return $"{InvoicesResources.CardExpirationDatePrefix} {_card.ExpirationMonth}/{_card.ExpirationYear}";
            }

            return InvoicesResources.CardExpirationDatePrefix + " " + _hiddenExpirationDateFormat;
        }
    }

    public bool IsAddingPaymentCardActionEnabled => IsCurrentUserContractManager && Data.Contract.HasPaymentCard() is false;

    public bool IsDeletingCard
    {
        get => _isDeletingCard;
        set => this.Set(ref _isDeletingCard, value);
    }

    /// <summary>
    /// True only when both Data and Contract are non-null and the contract has no upcoming
    /// bookings.
    /// </summary>
    public bool PaymentCardEditionActionsEnabled => Data?.Contract is { HasUpcomingBookings: false };

    public string PaymentCardNumberFormat
    {
        get
        {
            if (ArePaymentCardInfosInVisibleState && _card is not null)
            {
                return _card.Number;
            }

            return HiddenCardNumberFormat;
        }
    }

    public ICommand SwitchCardIdViewStateCommand { get; }

    public IAsyncRelayCommand<ContractWithPaymentCardCellViewModel> TryDeleteCardFromContractCommand { get; }
    public IAsyncRelayCommand<ContractWithPaymentCardCellViewModel> TryToUpdateCardCommand { get; }

    private bool IsCurrentUserContractManager { get; }

    private async Task SwitchCardIdViewState()
    {
        // The fetch happens only when going from hidden to visible with nothing cached. If the API
        // returns null, the next reveal retries and the text stays masked.
        if (ArePaymentCardInfosInVisibleState is false && _card is null)
        {
            _card = await _contractApiService.GetPaymentCardForContract(Data.Contract.Id);

            RaisePropertyChanged(nameof(PaymentCardNumberFormat));
            RaisePropertyChanged(nameof(ExpirationDateFormat));
        }

        // Setting the flag re-raises both display properties, now with the card available.
        ArePaymentCardInfosInVisibleState = !ArePaymentCardInfosInVisibleState;
    }
}
