using System.Linq;
using System.Threading.Tasks;
using FenteVel.Entities;
using FenteVel.Mobile.Helpers;

namespace FenteVel.Mobile.Features.Inventory
{
    public partial class InventoryPageViewModel
    {
        /// <summary>
        /// Sends the check-in or check-out through the validation popup, the blocking one when a
        /// new anomaly blocks the vehicle. A check-in then leads to the vehicle access page, a
        /// check-out stops the booking (a key-cabinet one shows how to return the key); a blocking
        /// anomaly ends the inventory without access.
        /// </summary>
        private async Task CompleteCheckInOrCheckoutInventoryAsync()
        {
            var hasBlockingAnomaly = InventoryManager.NewAnomalies?.Any(anomaly => anomaly.IsBlocking) == true;

            // Ratings go with the inventory; a change of a rating or of the reports clears the
            // sent flag, so an inventory already sent is not sent twice.
            InventoryManager.SetNewInventoryNotes(ExteriorNote, InteriorNote);

            if (!_isInventorySent)
            {
                _isInventorySent = await DialogViewService.ShowPopupAsync<bool>(hasBlockingAnomaly ? "InventoryValidationBlocking" : "InventoryValidation");

                if (!_isInventorySent)
                {
                    return;
                }
            }

            var inventoryType = InventoryManager.NewInventoryType;
            var bookingVehicleAccessManager = InventoryManager.BookingVehicleAccessManager;
            var booking = Booking;

            if (hasBlockingAnomaly)
            {
                InventoryManager.CancelNewInventory(true, true);
                await NavigationViewService.PopModalAsync();
                return;
            }

            if (inventoryType == InventoryType.CheckIn)
            {
                InventoryManager.CancelNewInventory(false, false);
                await NavigationViewService.PopModalAsync();
                await NavigationViewService.PushModalAsync("BookingAccess", true, bookingVehicleAccessManager);
                return;
            }

            // A key-cabinet booking ends when its key is back in the cabinet, not on a stop
            // request (no stop event closes its wait): the user gets the PIN to return the key.
            if (booking.IsKeyCabinet())
            {
                InventoryManager.CancelNewInventory(true, true);
                await NavigationViewService.PopModalAsync();
                await DialogViewService.ShowPopupAsync("KeyCabinetStopInstruction", booking.PinCode);
                return;
            }

            if (await bookingVehicleAccessManager.StopBookingAsync())
            {
                InventoryManager.CancelNewInventory(true, false);

                // The stop's hub event reads the booking back, and the stopped booking closes the
                // access page (this page over it), which then disposes its access manager. The read
                // ends before or after the stop's wait, or after its answer for a virtual key: it is
                // awaited here, so the modal is closed once and the carpool review comes after.
                var bookingStopped = new TaskCompletionSource<bool>();
                void OnBookingStopped()
                {
                    if (InventoryManager.NewInventoryBooking?.Status != BookingStatus.InProgress)
                    {
                        bookingStopped.TrySetResult(true);
                    }
                }

                InventoryManager.BookingUpdated += OnBookingStopped;
                OnBookingStopped();
                await bookingStopped.Task;
                InventoryManager.BookingUpdated -= OnBookingStopped;

                // The driver of a carpool declares the passengers who did not come.
                if (booking.IsCarpoolingAndHasConfirmedPassengers())
                {
                    await ShowAbsentPassengersDeclarationModal();
                }
            }
        }
    }
}
