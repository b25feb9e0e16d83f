using System;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.Resources;

namespace DaldeZo.Library.Mobile.NewViewModel
{
    /// <summary>
    /// An observable object that expose some property related to any action in progress.
    /// This may be used to show label and progress bar to warn user about waiting a response or so.
    /// Just assign <see cref="IsBusy"/> to <see langword="true"/> to show something in progress on screen.
    /// And assign <see cref="IsBusy"/> to <see langword="false"/> to tell some is finish and informat about it on screen.
    /// </summary>
    public class AppCommonActivityViewModel : ObservableObject
    {
        #region Public Constants

        /// <summary> The key of the popup dialog that is displayed while the application is busy. </summary>
        public const string AppCommonActivityPopupDialogKey = "AppCommonActivity";

        #endregion Public Constants

        #region Private Fields

        /// <summary> A flag that is <see langword="true"/> when a busy popup view page is displayed. </summary>
        private bool _activityPopupIsOpen;

        /// <summary> the backend of <see cref="BusyCounter"/> property. </summary>
        private int _busyCounter;

        /// <summary> the backend of <see cref="IsBusy"/> property. </summary>
        private bool _isBusy;

        /// <summary> the backend of <see cref="IsNotBusy"/> property. </summary>
        private bool _isNotBusy = true;

        /// <summary> A lock object that ensure that busy popup page is opened or closed. </summary>
        private bool _lock;

        /// <summary> the backend of <see cref="OnGoingActivityMessage"/> property. </summary>
        private string _onGoingActivityMessage;

        #endregion Private Fields

        #region Constructor

        /// <summary>
        /// The constructor is private, so Current is the only instance this class creates and every
        /// caller shares the same counter and popup state.
        /// </summary>
        private AppCommonActivityViewModel() { }

        #endregion Constructor

        #region Public Properties

        /// <summary>
        /// An instance unique of <see cref="AppCommonActivityViewModel"/> that is assigned by default and may be replaced
        /// to a custom instance later if needed.
        /// </summary>
        public static AppCommonActivityViewModel Current { get; } = new AppCommonActivityViewModel();

        /// <summary> Gets value that describe if application is busy, something in progress is appen and wait is needed. </summary>
        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                // SetProperty returns false when the value is unchanged, so the popup logic runs
                // only on a real switch between busy and not busy.
                if (SetProperty(ref _isBusy, value))
                {
                    // IsNotBusy must be updated before the popup step, because the open and close
                    // methods test IsNotBusy as well as IsBusy.
                    IsNotBusy = !_isBusy;

                    SetActivityPopupVisibility();
                }
            }
        }

        /// <summary>
        /// Gets value that is opposite of <see cref="IsBusy" />.
        /// </summary>
        public bool IsNotBusy
        {
            get => _isNotBusy;
            set => SetProperty(ref _isNotBusy, value);
        }

        /// <summary> Gets text that show loading or any incoming data on screen. </summary>
        public string LoadingText =>
            string.IsNullOrWhiteSpace(OnGoingActivityMessage)
                ? MobileLibraryResources.Loading
                : OnGoingActivityMessage;

        /// <summary> Text that is displayed to user when <see cref="IsBusy"/> is <see langword="true"/>. </summary>
        public string OnGoingActivityMessage
        {
            get => _onGoingActivityMessage;
            set
            {
                _onGoingActivityMessage = value;
                OnPropertyChanged(nameof(OnGoingActivityMessage));
                OnPropertyChanged(nameof(ShowOnGoingActivityMessage));
                OnPropertyChanged(nameof(LoadingText));
            }
        }

        /// <summary> Gets or sets a value that is <see langword="true"/> if the application must show the activity popup. </summary>
        public static bool UseActivityPopup { get; set; } = true;

        /// <summary> Gets a value that is <see langword="true"/> if the activity message text should be displayed to the user. </summary>
        public bool ShowOnGoingActivityMessage => !string.IsNullOrEmpty(OnGoingActivityMessage);

        #endregion Public Properties

        #region Private Properties

        /// <summary> Gets or sets value of counter of busy mode. This counter can't be negative. </summary>
        private int BusyCounter
        {
            get => _busyCounter;
            set
            {
                // Setting the same count again raises no notifications and does not touch IsBusy.
                if (_busyCounter == value)
                {
                    return;
                }

                _busyCounter = value;

                // IsBusy follows the counter, so nested work is supported: two increments and one
                // decrement leave the count at 1 and the app still busy; the second decrement
                // brings it to 0 and clears IsBusy.
                IsBusy = _busyCounter > 0;

                OnPropertyChanged(nameof(LoadingText));
            }
        }

        #endregion Private Properties

        #region Public Methods

        /// <summary> Decrement the activity counter. </summary>
        public void DecrementBusyCounter()
        {
            // A decrement at zero is ignored, which keeps the counter from going negative when
            // callers decrement more often than they increment.
            if (BusyCounter > 0)
            {
                BusyCounter--;
            }
        }

        /// <summary> Increment the activity counter, <see cref="IsBusy"/> equal <see langword="true"/> when counter is positive. </summary>
        public void IncrementBusyCounter()
        {
            BusyCounter++;
        }

        #endregion Public Methods

        #region Private Methods

        private async Task CloseBusyPopupIfNeeded(IDialogViewService dialogViewService)
        {
            // Closing happens only when the state is not busy and the popup was recorded as open,
            // so repeated calls do not close it twice.
            if (IsNotBusy && _activityPopupIsOpen)
            {
                // While this flag is set, SetActivityPopupVisibility ignores busy changes, so only
                // one open or close is in flight at a time.
                _lock = true;

                await dialogViewService.ClosePopupAsync(AppCommonActivityPopupDialogKey, true);

                _lock              = false;
                _activityPopupIsOpen = false;

                // Busy state may have changed while the close was awaited and been ignored because
                // of the lock; this follow-up call reopens the popup if the app became busy again.
                await OpenBusyPopupIfNeeded(dialogViewService);
            }
        }

        private async Task OpenBusyPopupIfNeeded(IDialogViewService dialogViewService)
        {
            if (IsBusy && !_activityPopupIsOpen)
            {
                _lock = true;

                await dialogViewService.ShowPopupAsync(AppCommonActivityPopupDialogKey, true);

                _lock              = false;
                _activityPopupIsOpen = true;

                // This mirrors the close path: if work finished while the popup was opening, it is
                // closed right away.
                await CloseBusyPopupIfNeeded(dialogViewService);
            }
        }

        private void SetActivityPopupVisibility()
        {
            // When UseActivityPopup is false, only the properties change and no popup is shown.
            if (!UseActivityPopup || _lock)
            {
                return;
            }

            var dialogViewService = Injector.GetInstance<IDialogViewService>();

            if (IsBusy)
            {
                // The IsBusy setter does not wait for the popup to appear or disappear.
                OpenBusyPopupIfNeeded(dialogViewService).SafeFireAndForget();
            }
            else if (IsNotBusy)
            {
                CloseBusyPopupIfNeeded(dialogViewService).SafeFireAndForget();
            }
        }

        #endregion Private Methods
    }
}
