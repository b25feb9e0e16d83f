/*
 * Popup that shows a location's name, formatted address and description, plus opening hours when
 * the location has PlanningBlocked set. If the schedule is missing, it is fetched through the
 * parkings manager and stored back on the passed location object. CloseCommand closes the popup
 * through the dialog service.
 */
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using LORMEVEX.BusinessObject;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace FenteVel.Mobile.Common.Location
{
    public class LocationDescriptionPopupViewModel : PopupViewModelBase
    {
        #region Members

        private readonly IParkingsManager _parkingsManager;
        private string _locationAddress;
        private string _locationDescription;
        private string _locationName;
        private List<LocationScheduleViewModel> _openingHours;

        #endregion

        #region Properties

        public ICommand CloseCommand { get; }

        public string LocationAddress { get => _locationAddress; set => SetProperty(ref _locationAddress, value); }

        public string LocationDescription { get => _locationDescription; set => SetProperty(ref _locationDescription, value); }

        public string LocationName { get => _locationName; set => SetProperty(ref _locationName, value); }

        public List<LocationScheduleViewModel> OpeningHours { get => _openingHours; set => SetProperty(ref _openingHours, value); }

        #endregion

        #region Constructor
        public LocationDescriptionPopupViewModel(
            IDialogViewService dialogViewService,
            IParkingsManager parkingsManager)
            : base(startCommandMode: CommandMode.Background, resumeCommandMode: CommandMode.Background, handleActivityVisibility: false)
        {
            _parkingsManager = parkingsManager;
            CloseCommand = CommandFactory.CreateCommand(() => dialogViewService.ClosePopupAsync(true), CommandMode.AllExecutionsBackground, false);
        }

        #endregion

        protected override async Task InitializeAsync(object parameter)
        {
            // A hard cast, so a parameter of any other type throws InvalidCastException.
            var location = (LORMEVEX.BusinessObject.Location)parameter;
            LocationAddress = location.GetFormattedAddress();
            LocationDescription = location.GetLocationDescription();
            LocationName = location.Name;

            // OpeningHours is only assigned here, so for a location that is not blocked it keeps
            // its earlier value.
            if (location.PlanningBlocked)
            {
                if(location.LocationScheduleList == null)
                {
                    var parking = await _parkingsManager.GetParkingFromLocationAsync(location.Id);
                    // Writes the fetched schedule into the caller's location object, so a later
                    // open with the same object skips the fetch.
                    location.LocationScheduleList = parking.Location.LocationScheduleList;
                }

                // Keeps only entries whose Day is a defined DayOfWeek and that have both an
                // opening and a closing hour. A null schedule list yields null OpeningHours
                // through the ?. operator.
                OpeningHours = location.LocationScheduleList?
                    .Where(h => System.Enum.IsDefined(typeof(System.DayOfWeek), h.Day) && h.OpeningHour != null && h.ClosingHour != null)
                    .Select(x => new LocationScheduleViewModel(x))
                    .ToList();
            }
        }
    }
}
