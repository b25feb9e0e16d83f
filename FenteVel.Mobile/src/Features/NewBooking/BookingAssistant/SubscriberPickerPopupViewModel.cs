/*
 * Backs a popup that picks a subscriber from typed text and shows one suggestion cell per matching
 * person. Until the input has at least three characters and is not whitespace only, the only
 * suggestion is the logged-in person from the person manager's state. Each cell keeps its person,
 * formats its display name with the same formatter as the driver selection page, and uses the
 * popup's select command as its tap command.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Features.Bookings.Assistant;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Windows.Input;

namespace FenteVel.Mobile.Features.NewBooking.BookingAssistant;

public class SubscriberPickerPopupViewModel : EntryPickerPopupViewModelBase<PersonBase>
{
    private readonly IPersonManager _personManager;

    public SubscriberPickerPopupViewModel(IDialogViewService dialogViewService, IPersonManager personManager) : base(dialogViewService)
    {
        _personManager = personManager;
        SetSuggestionsToDefaultValue();
    }

    protected override async Task SearchAsync(CancellationToken token)
    {
        // Example: "ab" and a whitespace-only input both reset to the default list, while "abc"
        // triggers a search.
        if (string.IsNullOrWhiteSpace(Input) || Input.Length < 3)
        {
            SetSuggestionsToDefaultValue();
        }
        else
        {
            var result = await _personManager.SearchSubscribersForBookingAssistantAsync(Input);
            Suggestions = result.To(p => new SubscriberSuggestionCellObservable(p, _personManager, SelectCommand));
        }
    }

    /// <summary>
    /// Replaces the whole list rather than editing it, so any earlier search results disappear.
    /// </summary>
    private void SetSuggestionsToDefaultValue()
    {
        Suggestions = new List<SubscriberSuggestionCellObservable>
        {
            new(_personManager.State.Value, _personManager, SelectCommand)
        };
    }
}

public class SubscriberSuggestionCellObservable : CellObservableBase
{
    public SubscriberSuggestionCellObservable([NotNull] PersonBase subscriber, IPersonManager personManager, ICommand selectSubscriberCommand)
    {
        Subscriber = subscriber;
        SubscriberName = BookingDriverFormatter.GetPersonFormattedName(subscriber, personManager);
        TapCommand = selectSubscriberCommand;
    }

    public PersonBase Subscriber { get; }

    public string SubscriberName { get; }
}
