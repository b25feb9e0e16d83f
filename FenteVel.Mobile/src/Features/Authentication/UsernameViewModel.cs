/*
 * Holds the e-mail typed on the login page and reports each real change through UsernameChanged.
 * It shows a format error only when UserStoppedTypingCommand runs. The owning page supplies
 * ReturnCommand and subscribes to the event to reset its own flow.
 */
using System;
using System.Windows.Input;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Features.Authentication.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.Authentication
{
    public class UsernameViewModel : ViewModelBase
    {
        #region Attributes

        private bool _isEmailFormatErrorVisible;

        private string _username;

        #endregion

        #region Construct

        public UsernameViewModel()
            : base(CommandMode.SynchroneAndCanBeCalledOnce, CommandMode.SynchroneAndCanBeCalledOnce, false)
        {
            // Validation is tied to this command and not to the Username setter, so typing alone
            // never shows the error.
            UserStoppedTypingCommand = CommandFactory.CreateCommand(CheckEmailFormat, CommandMode.SynchroneAndCanBeCalledNTimes, false);
        }

        #endregion

        #region Commands

        public ICommand ReturnCommand { get; set; }

        public ICommand UserStoppedTypingCommand { get; }

        #endregion

        #region Properties

        public bool IsEmailFormatErrorVisible
        {
            get => _isEmailFormatErrorVisible;
            private set => SetProperty(ref _isEmailFormatErrorVisible, value);
        }

        public string Username
        {
            get => _username;
            set
            {
                // An unchanged value returns early, so UsernameChanged is raised only on a real
                // change.
                if (!SetProperty(ref _username, value))
                    return;

                // Clearing the field hides any earlier error, while a non-empty value keeps the
                // current error state until the next check.
                if (string.IsNullOrEmpty(Username))
                {
                    IsEmailFormatErrorVisible = false;
                }

                UsernameChanged?.Invoke(value);
            }
        }

        #endregion

        #region Methods

        private void CheckEmailFormat()
        {
            // An empty username never shows the error; a text such as abc shows it whenever
            // IsValidEmail rejects it.
            IsEmailFormatErrorVisible = !string.IsNullOrEmpty(Username) && !Username.IsValidEmail();
        }

        #endregion

        #region Events

        public event Action<string> UsernameChanged;

        #endregion
    }
}
