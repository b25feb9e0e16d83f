/*
 * Drives the upcoming-bookings screen around an embedded NextBookingsCollectionViewModel. The
 * constructor creates the commands and then runs InitializeOnceInCycle, which reads whether the
 * person is a reservation assistant and sets the carpooling alert flag. InitializeAsync first
 * refreshes the eco-driving score, then reads it, loads the completed-bookings counter and only
 * then starts the list. UpdateAsync asks the manager to refresh the count of new carpooling
 * requests. The screen flag changes only through the NewCarpoolingRequestsCountUpdated event,
 * which is subscribed in RegisterToEvents.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Features.Bookings.Resources;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Notify;

namespace FenteVel.Mobile.Features.Bookings.NextBookings;

public class NextBookingsViewModel : ViewModelBase
{
    private readonly BookingsManager _bookingsManager;
    private readonly IDialogViewService _dialogViewService;
    private readonly IEcoDrivingScoreManager _ecoDrivingScoreManager;
    private readonly INavigationViewService _navigationViewService;
    private readonly INextOldBookingsManager _nextOldBookingsManager;
    private readonly IPersonManager _personManager;

    private int _completedBookingsCount;

    private int? _ecoDrivingCurrentAverage;

    private bool _isNewCarpoolingRequestsAlertVisible;

    private bool _isOrganizationEcoDrivingEnabled;

    public NextBookingsViewModel(NextBookingsCollectionViewModel nextBookingsCollectionViewModel,
        IPersonManager personManager, INavigationViewService navigationViewService,
        INextOldBookingsManager nextOldBookingsManager, IEcoDrivingScoreManager ecoDrivingScoreManager,
        BookingsManager bookingsManager, IDialogViewService dialogViewService)
        : base(CommandMode.Default, CommandMode.Default)
    {
        _personManager = personManager;
        _navigationViewService = navigationViewService;
        _nextOldBookingsManager = nextOldBookingsManager;
        _ecoDrivingScoreManager = ecoDrivingScoreManager;
        _bookingsManager = bookingsManager;
        _dialogViewService = dialogViewService;

        NextBookingsCollectionViewModel = nextBookingsCollectionViewModel;

        ShowBookingsForOthersCommand = CommandFactory.CreateCommand(ShowBookingsForOthersAsync, CommandMode.Exclusive);
        ShowCompletedBookingsCaptionCommand = CommandFactory.CreateCommand(ShowCompletedBookingsCaption);
        ShowPreviousBookingsCommand = CommandFactory.CreateCommand(ShowPreviousBookingsAsync, CommandMode.Exclusive);

        // Called from the constructor. The override is sealed, so no derived class can replace
        // logic that runs before its own constructor body.
        InitializeOnceInCycle();
    }

    public int CompletedBookingsCount
    {
        get => _completedBookingsCount;
        set => this.Set(ref _completedBookingsCount, value);
    }

    public int? EcoDrivingCurrentAverage
    {
        get => _ecoDrivingCurrentAverage;
        set => this.Set(ref _ecoDrivingCurrentAverage, value);
    }

    /// <summary>
    /// This property raises no change notification; it is written only in InitializeOnceInCycle.
    /// </summary>
    public bool IsAssistant { get; private set; }

    public bool IsNewCarpoolingRequestsAlertVisible
    {
        get => _isNewCarpoolingRequestsAlertVisible;
        set => this.Set(ref _isNewCarpoolingRequestsAlertVisible, value);
    }

    public bool IsOrganizationEcoDrivingEnabled
    {
        get => _isOrganizationEcoDrivingEnabled;
        set => this.Set(ref _isOrganizationEcoDrivingEnabled, value);
    }
    public NextBookingsCollectionViewModel NextBookingsCollectionViewModel { get; }

    public IAsyncRelayCommand ShowBookingsForOthersCommand { get; }

    public ICommand ShowCompletedBookingsCaptionCommand { get; }

    public ICommand ShowPreviousBookingsCommand { get; }

    protected override async Task InitializeAsync()
    {
        // Awaited first so that the State read two lines below reflects the refreshed score.
        await _ecoDrivingScoreManager.UpdateIfNeededAsync();

        IsOrganizationEcoDrivingEnabled =
            _personManager.IsEcoDrivingEnabledForDefaultOrganization();
        // Stays null when the manager has no state yet, which is why the property is nullable.
        EcoDrivingCurrentAverage = _ecoDrivingScoreManager.State?.Value;

        // Only the CompletedBookings field of the counters is kept.
        CompletedBookingsCount = (await _bookingsManager.GetBookingsCounters()).CompletedBookings;

        // The list starts last, after the header values are already set.
        await NextBookingsCollectionViewModel.StartCommand.ExecuteIfPossibleAsync();
    }

    protected sealed override void InitializeOnceInCycle()
    {
        IsAssistant = _personManager.IsCurrentPersonReservationAssistant();
        
        SetIsNewCarpoolingRequestsAlertVisible();
    }

    protected override void RegisterToEvents()
    {
        // The same method used at initialisation recomputes the alert whenever the manager reports
        // a new count.
        _nextOldBookingsManager.NewCarpoolingRequestsCountUpdated += SetIsNewCarpoolingRequestsAlertVisible;
    }

    protected override void UnregisterFromEvents()
    {
        _nextOldBookingsManager.NewCarpoolingRequestsCountUpdated -= SetIsNewCarpoolingRequestsAlertVisible;
    }

    protected override async Task UpdateAsync()
    {
        // The flag is not set here; it follows from the NewCarpoolingRequestsCountUpdated event
        // when the manager raises it.
        await _nextOldBookingsManager.UpdateNewCarpoolingRequestsCountAsync();
    }

    private Task ShowBookingsForOthersAsync()
    {
        // The target page is addressed by its route key.
        return _navigationViewService.PushAsync("AssistantBookings");
    }

    private void ShowCompletedBookingsCaption()
    {
        _dialogViewService.ShowToast(BookingsResources.CompletedBookingCaption);
    }

    private Task ShowPreviousBookingsAsync()
    {
        // Also passes true and BookingsPageState.Bookings as navigation arguments.
        return _navigationViewService.PushAsync("PreviousBookings", true, BookingsPageState.Bookings);
    }

    private void SetIsNewCarpoolingRequestsAlertVisible()
    {
        State<int> newCarpoolingRequestsCount = _nextOldBookingsManager.NewCarpoolingRequestsCount;
        // The pattern is false for a null state or a Value of 0 or below; a Value of 3 shows the
        // alert.
        IsNewCarpoolingRequestsAlertVisible = newCarpoolingRequestsCount is { Value: > 0 };
    }
}
