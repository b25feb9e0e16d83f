using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.DocumentsAndTcu
{
    /// <summary>
    /// Asks the user to accept the new terms of service, which can be read before; the popup
    /// can only be validated once the box is ticked; dismissed, it comes back on the next start of the main page.
    /// </summary>
    public class AcceptTosPopupViewModel : PopupViewModelBase
    {
        private readonly IDocumentsAndTcuManager _documentsAndTcuManager;
        private bool _isValidating;
        private bool _tosAccepted;

        public AcceptTosPopupViewModel(IDialogViewService dialogViewService, IDocumentsAndTcuManager documentsAndTcuManager)
            : base(dialogViewService)
        {
            _documentsAndTcuManager = documentsAndTcuManager;

            OpenTosFileCommand = CommandFactory.CreateCommand(_documentsAndTcuManager.OpenTermsOfServiceFile);
            ValidateCommand = CommandFactory.CreateCommand(AcceptAsync, () => TosAccepted);
        }

        public bool IsValidating
        {
            get => _isValidating;
            private set => Set(ref _isValidating, value);
        }

        public ICommand OpenTosFileCommand { get; }

        public bool TosAccepted
        {
            get => _tosAccepted;
            set
            {
                if (Set(ref _tosAccepted, value))
                {
                    ValidateCommand.NotifyCanExecuteChanged();
                }
            }
        }

        private async Task AcceptAsync()
        {
            try
            {
                IsValidating = true;
                await _documentsAndTcuManager.AcceptTermsOfService();
            }
            finally
            {
                IsValidating = false;
            }

            await DefaultValidateAsync();
        }
    }
}
