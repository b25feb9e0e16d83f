/*
 * Confirmation popup, resolving to a bool, shown before a payment card is attached to a contract.
 * It lets the user choose whether bank details are saved. InitializeAsync stores the Contract it
 * receives and presets the toggle from IsB2CCustomer. The Continue button runs
 * ExecuteValidationAsync, which calls CardPaymentManager for that contract only when saving is
 * off, then resolves true. The second button comes from GetDefaultFalseButton.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Common.Button;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.Invoices;

public class AddPaymentCardToContractConfirmationPopupViewModel : PopupWithResultViewModelBase<bool>
{
    private readonly CardPaymentManager _cardPaymentManager;
    private readonly ICustomerManager _customerManager;
    private Contract _currentContract;
    private bool _isSaveBankDetailsEnabled;

    public AddPaymentCardToContractConfirmationPopupViewModel(
        IDialogViewService dialogViewService,
        CardPaymentManager cardPaymentManager,
        ICustomerManager customerManager)
        : base(dialogViewService)
    {
        _cardPaymentManager = cardPaymentManager;
        _customerManager = customerManager;

        // The array holds exactly two buttons, Continue and the default false button, in that
        // order.
        Buttons = new ButtonCellObservable[2]
                  {
                      new ButtonCellObservable<ButtonType>
                      {
                          Text = AppResources.Continue,
                          ViewState = ButtonType.Confirm,
                          TapCommand = CommandFactory.CreateCommand(ExecuteValidationAsync)
                      },
                      this.GetDefaultFalseButton()
                  };
    }

    /// <summary>
    /// Any null along the customer state chain yields false instead of throwing.
    /// </summary>
    public bool IsB2CCustomer => _customerManager?.State?.Value?.BusinessToConsumer == true;

    public bool IsSaveBankDetailsEnabled
    {
        get => _isSaveBankDetailsEnabled;
        set
        {
            SetProperty(ref _isSaveBankDetailsEnabled, value);
            // SaveBankDetailsInformationMessage is derived from this flag, so the bound message
            // text is refreshed whenever the flag is set.
            OnPropertyChanged(nameof(SaveBankDetailsInformationMessage));
        }
    }

    public string SaveBankDetailsInformationMessage
    {
        get
        {
            if (!IsSaveBankDetailsEnabled)
            {
                return Resources.InvoicesResources.SaveBankDetailsDisabledAlertMessage;
            }

            return Resources.InvoicesResources.SaveBankDetailsEnabledAlertMessage;
        }
    }

    protected override Task InitializeAsync(object parameter)
    {
        // A parameter that is not a Contract goes to the base unchanged, with no contract stored
        // and the toggle left as it was.
        if (parameter is not Contract contract)
        {
            return base.InitializeAsync(parameter);
        }

        _currentContract = contract;
        // The toggle starts on for B2C customers and off otherwise; the user may flip it before
        // pressing Continue.
        IsSaveBankDetailsEnabled = IsB2CCustomer;

        return base.InitializeAsync(parameter);
    }

    private async Task ExecuteValidationAsync()
    {
        // With saving off, UpdateDeleteCardAfterPersoBooking is called for the stored contract
        // before resolving. With saving on, no call is made. The result is true in both cases.
        if (!IsSaveBankDetailsEnabled)
        {
            await _cardPaymentManager.UpdateDeleteCardAfterPersoBooking(_currentContract.Id);
        }

        await TrySetResultAsync(true);
    }
}
