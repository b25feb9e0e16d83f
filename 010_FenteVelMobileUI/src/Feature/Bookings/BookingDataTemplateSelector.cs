using System;
using FenteVel.Entities;
using FenteVel.Mobile.Features.Bookings;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Feature.Bookings
{
    public class BookingDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate BookingDefaultTemplate { get; set; }
        public DataTemplate BookingWithDestinationTemplate { get; set; }
        public DataTemplate MaintenanceDefaultTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // Items that are not BookingCellViewModel, including null, fall back to the default
            // booking layout.
            if (!(item is BookingCellViewModel viewModel))
            {
                return BookingDefaultTemplate;
            }

            // Booking is dereferenced here without a null check, so a view model whose Booking is
            // null throws before the Destination check below can apply.
            var bookingType = viewModel.Booking.Type;
            
            // Maintenance and recurrent maintenance bookings use the maintenance layout even when
            // a destination is set.
            if (BookingType.Maintenance == bookingType || BookingType.RecurrentMaintenance == bookingType)
            {
                return MaintenanceDefaultTemplate;
            }

            if (viewModel.Booking?.Destination == null)
            {
                return BookingDefaultTemplate;
            }
            
            return BookingWithDestinationTemplate;
        }
    }
}
