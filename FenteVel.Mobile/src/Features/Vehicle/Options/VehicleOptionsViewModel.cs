/*
 * Turns a vehicle's registration into the ordered list of option cells shown to the user. Setting
 * Vehicle rebuilds the list in a fixed order: an automatic-gearbox cell first, then a door-count
 * cell for cars, then one cell per registered option type. Each cell is requested from the
 * Injector with its option tuple.
 */
using FenteVel.BusinessObject;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Notify;
using System.Collections.Generic;
using System.Linq;
using Wheeler.BusinessObject;
using Wheeler.Entities;

namespace FenteVel.Mobile.Features.Vehicle.Options
{
    public class VehicleOptionsViewModel : ViewModelBase
    {
        private VehicleBase? _vehicle;

        private List<VehicleOptionCellViewModel>? _vehicleOptions;

        public VehicleOptionsViewModel() : base(setBackCommand: true)   { }

        /// <summary>
        /// Write-only: views read the resulting VehicleOptions instead.
        /// </summary>
        public VehicleBase? Vehicle
        {
            set
            {
                if (this.Set(ref _vehicle, value))
                {
                    // When the new vehicle is null or has no registration, VehicleOptions keeps
                    // its previous list.
                    if (_vehicle?.Registration is not null)
                    {
                        List<VehicleOptionCellViewModel> vehicleCellOptions = new();

                        Car? car = _vehicle.Registration.Vehicle?.Car;

                        if (car?.GearBoxType == CarGearBoxType.Automatic)
                        {
                            vehicleCellOptions.Add(Injector.GetInstance<VehicleOptionCellViewModel>((VehicleOption.AutoGear, (VehicleOptionType?)null)));
                        }

                        // A null or zero door count adds no cell. For example, a car with 5 doors
                        // adds one cell, while a bike adds none whatever its registration holds.
                        if (_vehicle.VehicleType == VehicleModelType.Car && _vehicle?.Registration?.Vehicle?.Car?.DoorsNumber is not null and > 0)
                        {
                            // Only this cell receives the vehicle, because the door text is read
                            // from it.
                            vehicleCellOptions.Add(Injector.GetInstance<VehicleOptionCellViewModel>((VehicleOption.CarDoorsNumber, (VehicleOptionType?)null), _vehicle));
                        }

                        if (_vehicle.Registration.ListVehicleOption is not null && _vehicle.Registration.ListVehicleOption.Count > 0)
                        {
                            // Each registered type becomes a VehicleOptionType cell, which
                            // resolves its icon and text through the cell's default branch.
                            // Registration order is kept.
                            vehicleCellOptions.AddRange(_vehicle.Registration.ListVehicleOption.Select(o => Injector.GetInstance<VehicleOptionCellViewModel>((VehicleOption.VehicleOptionType, (VehicleOptionType?)o))));
                        }

                        // Assigned once after building, so a single change notification covers the
                        // whole new list.
                        VehicleOptions = vehicleCellOptions;
                    }
                }
            }
        }

        public List<VehicleOptionCellViewModel>? VehicleOptions
        {
            get => _vehicleOptions;
            set => this.Set(ref _vehicleOptions, value);
        }
    }
}
