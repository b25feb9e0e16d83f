/*
 * Exposes formatted description texts for one vehicle, plus flags that hide a section when its
 * text is null, empty or whitespace. Every text is computed on read from Vehicle. The Vehicle
 * setter therefore raises change notifications for each derived property. The
 * limiting-booking-criteria flag is fixed at construction.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Helpers;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Notify;

namespace FenteVel.Mobile.Features.Vehicle.Description
{
    public class VehicleDescriptionViewModel : ViewModelBase
    {
        private VehicleBase? _vehicle;

        public VehicleDescriptionViewModel(bool isLimitingBookingCriteriaEnabled) : base(setBackCommand: true)
        {
            // Inverted on purpose: passing true yields IsLimitingBookingCriteriaDisabled false,
            // and the parameterless constructor yields true.
            IsLimitingBookingCriteriaDisabled = !isLimitingBookingCriteriaEnabled;
        }

        public VehicleDescriptionViewModel() : base(setBackCommand: true)
        {
            IsLimitingBookingCriteriaDisabled = true;
        }

        public string? ACAndDCAncOutletDescription => Vehicle?.GetFormattedACAndDCAncOutlet();

        public bool IsACAndDCAncOutletDescriptionVisible => !string.IsNullOrWhiteSpace(ACAndDCAncOutletDescription);

        public bool IsLimitingBookingCriteriaDisabled { get; }

        public bool IsSeatsAndTrunkDescriptionVisible => !string.IsNullOrWhiteSpace(SeatsAndTrunkDescription);

        public bool IsVehicleInformationVisible => !string.IsNullOrWhiteSpace(VehicleInformation);

        public string? SeatsAndTrunkDescription => Vehicle?.GetFormattedPlacesNumberAndTrunkCapacity();

        public VehicleBase? Vehicle
        {
            get => _vehicle;
            set
            {
                // Set returns false when the value is unchanged, and then no notifications are
                // raised.
                if (!this.Set(ref _vehicle, value))
                {
                    return;
                }

                // Every property derived from Vehicle must be listed here, or bound views keep
                // showing the previous vehicle's text.
                RaisePropertyChanged(nameof(VehicleTitle));
                RaisePropertyChanged(nameof(VehicleInformation));
                RaisePropertyChanged(nameof(IsVehicleInformationVisible));
                RaisePropertyChanged(nameof(SeatsAndTrunkDescription));
                RaisePropertyChanged(nameof(IsSeatsAndTrunkDescriptionVisible));
                RaisePropertyChanged(nameof(ACAndDCAncOutletDescription));
                RaisePropertyChanged(nameof(IsACAndDCAncOutletDescriptionVisible));
            }
        }

        public string? VehicleInformation => Vehicle?.GetFormattedInformation();

        public string? VehicleTitle => Vehicle?.GetFormattedTitle();
    }
}
