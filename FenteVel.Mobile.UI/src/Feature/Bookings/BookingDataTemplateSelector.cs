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

            // A view model whose Booking is null falls back to the default booking layout before
            // Booking is dereferenced.
            if (viewModel.Booking == null)
            {
                return BookingDefaultTemplate;
            }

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
