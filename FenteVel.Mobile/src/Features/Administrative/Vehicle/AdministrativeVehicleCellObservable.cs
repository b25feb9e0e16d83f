/*
 * Wraps a VehicleBase for one row of the administrative vehicle list. It exposes the registration
 * number, picture, connection flag, location text and model text. Each of these is read from the
 * vehicle on every access, except IsKeyCabinet, which is fixed when the cell is built.
 */
namespace FenteVel.Mobile.Features.Administrative.Vehicle
{
    using FenteVel.BusinessObject;
    using DaldeZo.Library.Mobile.NewViewModel;
    using TalraLor.BusinessObject.HousingTypeExtensions;
    using TalraLor.Entities;

    public class AdministrativeVehicleCellObservable : CellObservableBase
    {
        public AdministrativeVehicleCellObservable(VehicleBase vehicle)
        {
            Vehicle = vehicle;
            IsKeyCabinet = vehicle.HousingType.GetCategoryType() == CategoryType.KeyCabinet;
        }

        public string DisplayedRegistrationNumber => Vehicle.DisplayedRegistrationNumber;

        public byte[] ImageSource => Vehicle.Registration.Picture;

        public VehicleBase Vehicle { get; }

        /// <summary>
        /// Set from the vehicle's box when the cell is built.
        /// </summary>
        public bool IsKeyCabinet { get; }

        public bool IsUnconnected => !Vehicle.IsConnected;

        /// <summary>
        /// Joins the parking location's name and city; for example, name "Gare" and city "Lyon"
        /// give "Gare (Lyon)".
        /// </summary>
        public string LocationDescription => Vehicle.Parking.LocationBase.Name + " (" +
                                             Vehicle.Parking.LocationBase.City + ")";

        /// <summary>
        /// Brand name and model name joined by " - ".
        /// </summary>
        public string ModelDescription => Vehicle.Registration.Vehicle.VehicleModel.Brand.Name + " - "
                                          + Vehicle.Registration.Vehicle.VehicleModel.Name;
    }
}
