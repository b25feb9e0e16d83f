/*
 * Wraps one passenger as a row of an absence-declaration list: a selection flag that the page
 * toggles and reads, plus a display name and a trip-type label derived from the passenger each
 * time they are read.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Features.Carpooling.Resources;
using System;

namespace FenteVel.Mobile.Features.Carpooling.PassengersManagement
{
    public class AbsentPassengersToDeclareViewModel : ObservableObject
    {
        private bool _isSelected;

        public AbsentPassengersToDeclareViewModel(Passenger passenger)
        {
            Passenger = passenger;
        }
        public bool IsSelected
        {
            get => _isSelected;
            // SetProperty raises PropertyChanged only when the value actually changes, so each
            // toggle refreshes the bound row.
            set => SetProperty(ref _isSelected, value);
        }

        public Passenger Passenger { get; }

        public string PassengerName
        {
            // Shows the first and last name when a non-empty person id exists, otherwise the
            // email.
            get => Passenger.GetPassengerName();
        }

        public string PassengerTripTypeDescription
        {
            get
            {
                // Outbound and return use the journey labels, while round uses the short trip type
                // label; other values have no description.
                var description = Passenger.TripType switch
                {
                    TripType.RoundTrip => CarpoolResources.RoundTripType,
                    TripType.Outbound => CarpoolResources.OutboundTrip,
                    TripType.Return => CarpoolResources.ReturnTrip,
                    _ => string.Empty
                };

                return description;
            }
        }
    }
}
