/*
 * Serves as the base for paginated booking lists. It turns each Booking from the list source into
 * a BookingCellViewModel. Cell taps and eco-driving taps are routed to virtual hooks that do
 * nothing by default, so subclasses override the hooks instead of building commands. The
 * eco-driving command is created once and shared by every booking cell.
 */
using FenteVel.BusinessObject;
using CommunityToolkit.Mvvm.Input;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.NewViewModel;
using System.Threading.Tasks;
using System.Windows.Input;

namespace FenteVel.Mobile.Features.Bookings;

public abstract class BookingsCollectionViewModelBase : StatePaginatedCollectionViewModel
{
    #region Fields
    private readonly IAsyncRelayCommand<BookingCellViewModel> _ecoDrivingTapCommand;
    #endregion

    #region Constructor
    protected BookingsCollectionViewModelBase(IPaginatedListSource listState) : base(listState)
    {
        // Both commands are built once per list view model; only the tap command goes through the
        // base class property.
        TapCommand = CommandFactory.CreateCommand<BookingCellViewModel>(HandleBookingTapCommand);

        _ecoDrivingTapCommand = CommandFactory.CreateCommand<BookingCellViewModel>(HandleEcoDrivingTapCommand);
    }
    #endregion

    #region Properties
    protected override ICommand TapCommand { get; }
    #endregion

    #region Methods
    protected virtual Task OnBookingTapped(BookingCellViewModel bookingCellViewModel)
    {
        return Task.CompletedTask;
    }

    protected virtual Task OnEcoDrivingTapped(BookingCellViewModel bookingCellViewModel)
    {
        return Task.CompletedTask;
    }

        /// <summary>
        /// The base setup runs first, then the shared eco-driving command is assigned to each
        /// booking cell; cells of other types are left untouched.
        /// </summary>
        protected override void InitializeCellCommands(ICellObservable[] cellObservables)
    {
        base.InitializeCellCommands(cellObservables);

        foreach (ICellObservable cellObservable in cellObservables)
        {
            if (cellObservable is BookingCellViewModel bookingCellViewModel)
            {
                bookingCellViewModel.EcoDrivingTapCommand = _ecoDrivingTapCommand;
            }
        }
    }

        /// <summary>
        /// Anything that is not a Booking yields null, so this class builds cells only for
        /// bookings.
        /// </summary>
        protected override ICellObservable ToCellObservable(object businessObject)
    {
        if (businessObject is Booking booking)
        {
            BookingCellViewModel bookingCellViewModel = new(booking);
            return bookingCellViewModel;
        }
        return null;
    }

    /// <summary>
    /// Forwards to the virtual hook so subclasses receive the tapped cell without touching the
    /// command wiring.
    /// </summary>
    private async Task HandleBookingTapCommand(BookingCellViewModel bookingCellViewModel)
    {
        await OnBookingTapped(bookingCellViewModel);
    }

    private async Task HandleEcoDrivingTapCommand(BookingCellViewModel bookingCellViewModel)
    {
        await OnEcoDrivingTapped(bookingCellViewModel);
    }
    #endregion
}
