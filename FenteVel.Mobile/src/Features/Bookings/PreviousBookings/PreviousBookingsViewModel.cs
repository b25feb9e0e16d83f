/*
 * Past bookings tab that forwards its lifecycle to the collection it wraps. Initialization starts
 * the collection, and each update resumes it.
 */
using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.Bookings.PreviousBookings;

/// <summary>
/// The past bookings tab.
/// </summary>
public class PreviousBookingsViewModel : ViewModelBase
{
    public PreviousBookingsViewModel(PreviousBookingsCollectionViewModel previousBookingsCollectionViewModel)
    {
        PreviousBookingsCollectionViewModel = previousBookingsCollectionViewModel;
    }

    public PreviousBookingsCollectionViewModel PreviousBookingsCollectionViewModel { get; }

    protected override Task InitializeAsync()
    {
        // First load of the past bookings list.
        return PreviousBookingsCollectionViewModel.StartCommand.ExecuteIfPossibleAsync();
    }

    protected override Task UpdateAsync()
    {
        // Later visits resume the existing collection instead of starting it again.
        return PreviousBookingsCollectionViewModel.ResumeCommand.ExecuteIfPossibleAsync();
    }
}
