using DaldeZo.Library.QuantityUnits;
using DaldeZo.Library.QuantityUnits.Attributes.Default;
using DaldeZo.Library.Validation;
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Linq;
using FenteVel.Entities;
using FenteVel.BusinessObject.Resources.Bookings;
using FenteVel.BusinessObject.Resources.Vehicles;
using FenteVel.BusinessObject.Resources.Contracts;
using FenteVel.BusinessObject.Resources.RateCategories;
using FenteVel.BusinessObject.Resources.RateTypes;
using FenteVel.BusinessObject.Resources.Rates;
using FenteVel.BusinessObject.Resources.Parking;

namespace FenteVel.BusinessObject.BookingManagement
{
    /// <inheritdoc/>
    public class BookingCreateParameter : BaseBookingObject<BookingCreateParameter>
    {
        private DateTime _theoreticalStartDate;
        private DateTime _theorecticalEndDate;
        private VehicleTrunkCapacity? _trunkCapacity;
        private byte? _seats;
        private bool _isCarpooling;
        private DateTime? _returnDate;
        private List<Passenger> _passengers;
        private decimal _carbonDioxide;
        /// <summary>
        /// Holds the length already converted to the current culture's unit system by the
        /// EstimatedDistance setter.
        /// </summary>
        private UnitsNet.Length _estimatedDistance;
        
        /// <summary>
        /// Maximum allowed seats. N.B. The cars itself allow more seats than this constant.
        /// </summary>
        public const byte MaxSeats = 8;

        /// <inheritdoc/>
        public BookingCreateParameter()
        {
            // Defaults to true so that a parameter that has not yet been checked against rates is
            // not reported as having none.
            HasValidRatesForRateCategoryAndDates = true;
            // Every other constructor except the date-range one chains here, so they all get this
            // validator; the date-range constructor does not call this() and leaves it unset.
            ValidationService = new Validation.Booking.BookingCreateParameterValidation();
        }

        /// <summary>
        /// Initialize Booking creation
        /// </summary>
        /// <param name="filterParkingFromContract"></param>
        /// <param name="listContract"></param>
        /// <param name="listParking"></param>
        /// <param name="listRateType"></param>
        /// <param name="listRateCategory"></param>
        public BookingCreateParameter(bool filterParkingFromContract,
            List<ContractBase> listContract,
            List<Parking> listParking,
            List<RateType> listRateType,
            List<RateCategory> listRateCategory,
            List<KeyValuePair<string, int>> listTrunkCapacity,
            List<Parking> listDestinationParking) : this()
        {
            // Lists are stored as given, without copying, so later changes by the caller show
            // through; the filter methods below rely on ListParking, ListContract and ListRateType
            // being non-null.
            FilterParkingFromContract = filterParkingFromContract;
            ListContract = listContract;
            ListParking = listParking;
            ListRateType = listRateType;
            ListRateCategory = listRateCategory;
            ListTrunkCapacity = listTrunkCapacity;
            ListDestinationParking = listDestinationParking;
        }

        /// <summary>
        /// Permet d'initialiser les dates limites d'un paramètre de création de réservation
        /// </summary>
        /// <param name="theoreticalStartDate">Date de début théorique</param>
        /// <param name="theoreticalEndDate">Date de fin théorique</param>
        /// <param name="notBefore">Date de départ inférieure minimum pour la création de réservation</param>
        /// <param name="notAfter">Date de départ supérieure maximum pour la création de réservation</param>
        public BookingCreateParameter(DateTime theoreticalStartDate, DateTime theoreticalEndDate, DateTime notBefore, DateTime notAfter)
        {
            // This constructor does not chain to the parameterless one, so ValidationService stays
            // unset and HasValidRatesForRateCategoryAndDates stays false.
            TheoreticalStartDate = theoreticalStartDate;
            TheoreticalEndDate = theoreticalEndDate;
            NotBefore = notBefore;
            NotAfter = notAfter;
        }

        /// <summary>
        /// Initialize la demande d'utilisation d'un véhicule
        /// </summary>
        /// <param name="contract">Identifiant du contrat</param>
        /// <param name="parking">Identifiant du parking sur lequel l'abonné viendra récupérer le véhicule</param>
        /// <param name="rateType">Identifiant du type de tarif permettant de savoir de quelle tranche tarifaire proviendra le tarif</param>
        /// <param name="rateCategory">Identifiant de la catégorie de tarif</param>
        /// <param name="startDate">Prévision de départ</param>
        /// <param name="endDate">Prévision de retour</param>
        /// <param name="estimatedDistance">Distance parcourue prévisionnelle</param>
        /// <param name="destinationLocation">Identifiant du parking où ramener le véhicule</param>
        /// <param name="isCarpooling">Est-ce que cette réservation est une réservation covoiturage</param>
        /// <param name="returnDate"></param>
        /// <param name="passengers"></param>
        public BookingCreateParameter(Guid contract, Guid parking, Guid rateType, Guid? rateCategory, DateTime startDate, DateTime endDate, UnitsNet.Length estimatedDistance, int? destinationLocation, bool isCarpooling, DateTime returnDate, List<Passenger> passengers) : this()
        {
            // isCarpooling is accepted but never assigned, so IsCarpooling keeps its default of
            // false. Setting EstimatedDistance goes through the setter, which converts it to the
            // current culture's unit system.
            Contract = contract;
            Parking = parking;
            RateType = rateType;
            RateCategory = rateCategory;
            EstimatedDistance = estimatedDistance;
            TheoreticalStartDate = startDate;
            TheoreticalEndDate = endDate;
            DestinationLocation = destinationLocation;
            // The non-nullable returnDate is always stored, so ReturnDate is never null after this
            // constructor.
            ReturnDate = returnDate;
            Passengers = passengers;
        }

        /// <summary>
        /// Permet de créer des paramètres de réservations avec un overloading des véhicules pour la recherche multi véhicule
        /// </summary>
        /// <param name="listVehicle"></param>
        public BookingCreateParameter(List<BookingVehicle> listVehicle) : this()
        {
            // Only the vehicle list is set; contract, parking, rate and dates stay at their
            // defaults.
            ListVehicle = listVehicle;
        }

        /// <summary>
        /// Date de début de réservation inférieur minimum
        /// </summary>
        public DateTime NotBefore { get; set; }

        /// <summary>
        /// Date de début de réservation supérieur maximum
        /// </summary>
        public DateTime NotAfter { get; set; }

        /// <summary>
        /// Permet de dire si les parkings filtrés devront venir de la liste des contrats ou de la liste des organisations de la personne connecté
        /// </summary>
        public bool FilterParkingFromContract { get; set; }

        /// <summary>
        /// Permet d'interroger une booking qui est une booking parameter Reminder (rappel)
        /// </summary>
        public bool IsBookingParameterReminder { get; set; }

        /// <summary>
        /// Permet de savoir si la date de départ de la réservation est inférieure de plus de 1h par rapport à la date du jour
        /// </summary>
        public bool IsStarDateInferior1Hour { get; set; }

        /// <summary>
        /// Permet de limiter les parkings disponibles dans entrée/sorte
        /// </summary>
        [Display(Name = nameof(BookingResource.DestinationLocation_Display), ResourceType = typeof(BookingResource))]
        public List<Parking> ListDestinationParking { get; set; }

        /// <summary>
        /// Permet d'initialiser la booking original lorsque que l'on édit une réservation
        /// </summary>
        public BookingInformations OriginalBooking { get; set; }

        /// <summary>
        /// Permet de savoir si le véhicule à besoin d'être recharger pour réserver
        /// </summary>
        public bool IsRechargeNeeded { get; set; }

        /// <summary>
        /// Pour la dérogation centre d'activité
        /// </summary>
        public string ActivityCenter { get; set; }
        /// <summary>
        /// Pour la dérogation centre d'activité
        /// </summary>
        public string Reason { get; set; }
        /// <summary>
        /// Pour la dérogation centre d'activité
        /// </summary>
        public string CommentManager { get; set; }
        /// <summary>
        /// Pour la dérogation centre d'activité
        /// </summary>
        public string CommentSubscriber { get; set; }

        /// <summary>
        /// Equivalent à BookingId
        /// Nécessaire pour les récurrences
        /// </summary>
        public Guid RecurrenceModelCreator { get; set; }

        /// <summary>
        /// Equivalent à RecurrenceModelCreator
        /// </summary>
        public Guid RecurrenceId { get; set; }

        /// <summary>
        /// Nécessaire pour enregistrer un client offset différent du client offset de l'ordinateur
        /// </summary>
        public int OffsetDifference { get; set; }

        /// <summary>
        /// Show the message of the fisrt assigned badge
        /// </summary>
        public bool ShowMessageAssignBadgeFirstBooking { get; set; }

        /// <summary>
        /// SubscribersNameInFOPlanning
        /// </summary>
        public bool SubscribersNameInFOPlanningEnabled { get; set; }

        #region Liste

        /// <summary>
        /// Liste le pilote
        /// </summary>
        [Display(Name = nameof(BookingResource.DriverName_Display), ResourceType = typeof(BookingResource))]
        public List<PersonBase> ListDriver { get; set; }

        /// <summary>
        /// Liste des contrats
        /// </summary>
        [Display(Name = nameof(ContractResource.Contract_Display), ResourceType = typeof(ContractResource))]
        public List<ContractBase> ListContract { get; set; }

        /// <summary>
        /// Liste des parkings du contrat
        /// </summary>
        [Display(Name = nameof(ParkingResource.Parking_Display), ResourceType = typeof(ParkingResource))]
        public List<Parking> ListParking { get; set; }

        /// <summary>
        /// Liste des types de tarif
        /// </summary>
        [Display(Name = nameof(RateTypeResource.RateType_Display), ResourceType = typeof(RateTypeResource))]
        public List<RateType> ListRateType { get; set; }

        /// <summary>
        /// Liste des catégories de tarif
        /// </summary>
        [Display(Name = nameof(RateCategoryResource.RateCategory_Display), ResourceType = typeof(RateCategoryResource))]
        public List<RateCategory> ListRateCategory { get; set; }
        
        /// <summary>
        /// List of TrunkCapacity to select
        /// </summary>
        public List<KeyValuePair<string,int>> ListTrunkCapacity { get; set; }

        /// <summary>
        /// Liste des véhicules disponibles
        /// </summary>
        [Display(Name = nameof(VehicleResource.Vehicle_Display), ResourceType = typeof(VehicleResource))]
        public List<BookingVehicle> ListVehicle { get; set; }

        /// <summary>
        /// Dictionnaire contenant l'ensemble les véhicules affilié à un contrat
        /// </summary>
        [Obsolete("No longer used")]
        public Dictionary<Guid, List<VehicleContract>> DictionaryVehicleContract { get; set; }

        /// <summary>
        /// Liste des véhicules affilié à un contrat
        /// </summary>
        public List<Guid> ListVehicleAttachedToContract { get; set; }

        /// <summary>
        /// Liste des véhicules exclu du contrat
        /// </summary>
        [Display(Name = nameof(VehicleResource.ListOutOfBoundsVehicle_Display), ResourceType = typeof(VehicleResource))]
        public List<VehicleBase> ListOutOfBoundsVehicle { get; set; }

        /// <summary>
        /// Liste des véhicules inclu du contrat
        /// </summary>
        [Display(Name = nameof(VehicleResource.ListInBoundsVehicle_Display), ResourceType = typeof(VehicleResource))]
        public List<VehicleBase> ListInBoundsVehicle { get; set; }

        #endregion

        /// <summary>
        /// Identifiant du contrat
        /// </summary>
        [Display(Name = nameof(ContractResource.Contract_Display), ResourceType = typeof(ContractResource))]
        [Required(ErrorMessageResourceName = nameof(ContractResource.Contract_Required), ErrorMessageResourceType = typeof(ContractResource))]
        public Guid Contract { get; set; }

        /// <summary>
        /// Identifiant du parking
        /// </summary>
        [Display(Name = nameof(ParkingResource.Parking_Display), ResourceType = typeof(ParkingResource))]
        [Required(ErrorMessageResourceName = nameof(VehicleResource.Parking_Required), ErrorMessageResourceType = typeof(VehicleResource))]
        public Guid Parking { get; set; }

        /// <summary>
        /// Identifiant du type de tarif permettant de savoir de quelle tranche tarifaire proviendra le tarif
        /// </summary>
        [Display(Name = nameof(RateTypeResource.RateType_Display), ResourceType = typeof(RateTypeResource))]
        [Required(ErrorMessageResourceName = nameof(RateResource.RateType_Required), ErrorMessageResourceType = typeof(RateResource))]
        public Guid RateType { get; set; }

        /// <summary>
        /// Identifiant de la catégorie de tarif
        /// </summary>
        [Display(Name = nameof(RateCategoryResource.RateCategory_Display), ResourceType = typeof(RateCategoryResource))]
        public Guid? RateCategory { get; set; }

        /// <summary>
        /// Identifiant du véhicule
        /// </summary>
        [Display(Name = nameof(VehicleResource.Vehicle_Display), ResourceType = typeof(VehicleResource))]
        public Guid Vehicle { get; set; }

        /// <summary>
        /// CO2
        /// </summary>
        public decimal CarbonDioxide { get { return _carbonDioxide; } set { Set(ref _carbonDioxide, value); } }

        /// <summary>
        /// Estimated carbon dioxide produced in g. Grams are used due to the fact that the decimals for EU standards could be below 100g/km. 
        /// i.e. as example for a Tesla the estimated grams = 0.00000000. So the we calculate the kilos from the grams.
        /// </summary>
        public decimal? EstimatedCarbonDioxide
        {
            get
            {
                // The distance is read in kilometres whatever unit it is stored in, so a value
                // converted to the culture's unit system still yields the same CO2. Example: 120
                // km with CarbonDioxide 95 gives 120 / 1000 * 95 = 11.4; a zero distance gives
                // null.
                return GetEstimatedCarbonDioxide(EstimatedDistance.Kilometers, CarbonDioxide);
            }                
        }

        /// <summary>
        /// Identifiant du parking de destination
        /// </summary>
        [Display(Name = nameof(BookingResource.DestinationLocation_Display), ResourceType = typeof(BookingResource))]
        public int? DestinationLocation { get; set; }

        /// <summary>
        /// La densité des créneaux de temps utilisé pour les réservation
        /// </summary>
        public byte TimeInterval { get { return 15; } }

        /// <summary>
        /// La densité des créneaux de temps utilisé pour les réservation d'un véhicule covoituré
        /// </summary>
        public byte CarpoolingTimeInterval { get { return 5; } }

        /// <summary>
        /// Prévision de départ
        /// </summary>
        [Display(Name = nameof(BookingResource.TheoreticalStartDate_Display), ResourceType = typeof(BookingResource))]
        [Required(ErrorMessageResourceName = nameof(BookingResource.TheoreticalStartDate_Required), ErrorMessageResourceType = typeof(BookingResource))]
        public DateTime TheoreticalStartDate { get { return _theoreticalStartDate; } set { Set(ref _theoreticalStartDate, value); } }

        /// <summary>
        /// Prévision de retour
        /// </summary>
        [Display(Name = nameof(BookingResource.TheoreticalEndDate_Display), ResourceType = typeof(BookingResource))]
        [Required(ErrorMessageResourceName = nameof(BookingResource.TheoreticalEndDate_Required), ErrorMessageResourceType = typeof(BookingResource))]
        public DateTime TheoreticalEndDate { get { return _theorecticalEndDate; } set { Set(ref _theorecticalEndDate, value); } }

        /// <summary>
        /// Distance parcourue prévisionnelle
        /// </summary>
        [Display(Name = nameof(BookingResource.EstimatedKilometers_Display), ResourceType = typeof(BookingResource))]
        [Required(ErrorMessageResourceName = nameof(BookingParameterResource.EstimatedKilometers_Range), ErrorMessageResourceType = typeof(BookingParameterResource))]
        [Range(0, 5000, ErrorMessageResourceName = nameof(BookingParameterResource.EstimatedKilometers_Range), ErrorMessageResourceType = typeof(BookingParameterResource))]
        [RegularExpression(@"^\d*$|^$", ErrorMessageResourceName = nameof(BookingParameterResource.EstimatedKilometers_Integer), ErrorMessageResourceType = typeof(BookingParameterResource))]
        [Obsolete("Use EstimatedDistance instead in order to support other measurment systems")]
        public int EstimatedKilometers { get => EstimatedDistance.ToIntKilometers(); set => EstimatedDistance = new UnitsNet.Length(value, UnitsNet.Units.LengthUnit.Kilometer); }

        /// <summary>
        /// Distance parcourue prévisionnelle
        /// </summary>
        [Display(Name = nameof(BookingResource.EstimatedDistance_Display), ResourceType = typeof(BookingResource))]
        [CultureUnitSystemLengthDefault]
        public UnitsNet.Length EstimatedDistance { get { return _estimatedDistance; } set { Set(ref _estimatedDistance, this.ToCurrentCultureUnitSystem(nameof(EstimatedDistance), value)); } }

        /// <summary>
        /// Requested trunk capacity
        /// </summary>
        [Display(Name = nameof(BookingResource.TrunkCapacity_Display), ResourceType = typeof(BookingResource))]
        public VehicleTrunkCapacity? TrunkCapacity { get { return _trunkCapacity; } set { Set(ref _trunkCapacity, value); } }

        /// <summary>
        /// Requested seats
        /// </summary>
        [Display(Name = nameof(BookingResource.Seats_Display), ResourceType = typeof(BookingResource))]
        public byte? Seats {
            // Nothing here caps the value at MaxSeats; any byte up to 255 is stored.
            get { return _seats; }
            set { Set(ref _seats, value); }
        }

        /// <summary>
        /// Booking type
        /// </summary>
        public BookingType Type { get; set; }


        /// <summary>
        /// Avertissement pour permis de conduire non existant
        /// </summary>
        public string WarningDriverLicense{ get; set; }

        /// <summary>
        /// Avertissement pour permis de conduire uniquement photographier
        /// </summary>
        public string WarningDriverLicenseOnlyPhoto { get; set; }

        /// <summary>
        /// Avertissement pour badge non existant
        /// </summary>
        public string WarningBadge { get; set; }

        public string WarningDriverLicenseBEA { get; set; }

        public string WarningDuplication { get; set; }

        public string WarningDatesRecalculated { get; set; }

        /// <summary>
        /// Erreur de la reservation si a la personne n'a pas encore signé la charte
        /// </summary>
        public string ErrorPersoBookingWithoutConsent { get; set; }

        /// <summary>
        /// Le résultat de la réservation
        /// </summary>
        public Booking ResultBooking { get; set; }

        /// <summary>
        /// Récupère la liste des parking d'un contrat
        /// </summary>
        /// <param name="contract"></param>
        /// <returns></returns>
        public List<Parking> ListParkingFromContract(ContractBase contract)
        {
            if (contract == null)
            {
                return ListParking;
            }
            else if (!FilterParkingFromContract)
            {
                return ListParking;
            }

            // Filtering applies only when a contract is given and FilterParkingFromContract is
            // set; otherwise the full ListParking is returned as the same list instance, not a
            // copy. The filter dereferences each parking's Organization and ListParking itself, so
            // neither may be null here.
            return ListParking.Where(obj => obj.Organization.Id == contract.OrganizationId).ToList();
        }

        /// <summary>
        /// Récupère la liste des contrats d'un parking
        /// </summary>
        /// <param name="parking"></param>
        /// <returns></returns>
        public List<ContractBase> ListContractFromParking(Parking parking)
        {
            if (parking == null)
            {
                return ListContract;
            }
            else if (!FilterParkingFromContract)
            {
                return ListContract;
            }

            // Mirror of ListParkingFromContract with the same switch: without a parking or with
            // filtering off, the whole ListContract instance is returned, and the filter reads
            // Organization on the given parking, which must be set.
            return ListContract.Where(obj => obj.OrganizationId == parking.Organization.Id).ToList();
        }

        /// <summary>
        /// Return a list of rate types filtered by contract
        /// </summary>
        /// <param name="contract"></param>
        /// <returns></returns>
        public List<RateType> ListRateTypeFromContract(ContractBase contract)
        {
            if (contract == null)
                return ListRateType;

            // Unlike the parking filters this one ignores FilterParkingFromContract and narrows
            // whenever a contract is given, matching on the contract package rather than the
            // organization. Each rate type needs a non-null ContractPackage.
            return ListRateType.Where(obj => obj.ContractPackage.Id == contract.ContractPackageId).ToList();
        }

        /// <summary>
        /// True if there is at least one rates to display
        /// </summary>
        public bool HasValidRatesForRateCategoryAndDates { get; set; }

        /// <summary>
        /// This is not used during the creation of a booking, This is the continuation of the widgets Recharge and Reserve. 
        /// To identify from which booking we are trying to reserve a vehicle in the widget. 
        /// This is a Guid information store in the query, this parameters will be used to click on the complete with a reservation process. 
        /// this way we know the new booking id is associated to a recharge booking id so the recharge will be flag to be executed.
        /// </summary>
        public Guid? ReassignedBooking { get; set; }

        /// <summary>
        /// True if we want to switch a booking from one vehicle to anothor
        /// </summary>
        public bool IsBookingSwitch { get; set; }

        /// <summary>
        /// Permet de savoir si l'on doit influer sur la planification ou non e.g: inscription en masse de jours fériés. 
        /// Si nous sommes en override alors nous ne devons pas avoir de message de confirmation
        /// </summary>
        public bool OverridePlanning { get; set; }

        /// <summary>
        /// Identifiant du conducteur de la réservation
        /// </summary>
        [Display(Name = nameof(BookingResource.DriverName_Display), ResourceType = typeof(BookingResource))]
        public Guid? DriverId { get; set; }

        /// <summary>
        /// Est-ce que la réservation est faite pour concerné un groupe de personne. Ceci nous impose certaine règle. Une personne qui entre dans le véhicule doit le faire via la condition d'un scan fait sur une console de borne
        /// </summary>
        [Display(Name = nameof(BookingResource.IsCarpooling_Display), ResourceType = typeof(BookingResource))]
        [Obsolete]
        public bool IsCarpooling { get { return _isCarpooling; } set { Set(ref _isCarpooling, value); } }

        /// <summary>
        /// Date de retour souhaitée
        /// </summary>
        [Display(Name = nameof(BookingResource.ReturnDate_Display), ResourceType = typeof(BookingResource))]
        public DateTime? ReturnDate { get { return _returnDate; } set { Set(ref _returnDate, value); } }

        /// <summary>
        /// Liste containing the passengers
        /// </summary>
        public List<Passenger> Passengers { get { return _passengers; } set { Set(ref _passengers, value); } }

        /// <summary>
        /// Calcule le CO2 estimé à partir de la distance en kilomètres et du CO2 en grammes par kilomètre
        /// </summary>
        /// <param name="estimatedKilometers">Distance estimée en kilomètres</param>
        /// <param name="carbonDioxide">CO2 en grammes par kilomètre</param>
        /// <returns>Le CO2 estimé, ou null si la distance est absente ou nulle</returns>
        public static decimal? GetEstimatedCarbonDioxide(double? estimatedKilometers, decimal carbonDioxide = 0m)
        {
            // A zero distance is treated the same as a missing one and yields null rather than 0,
            // so callers can tell "no estimate" apart from a true zero. Dividing by 1000 turns the
            // km times g/km product into a value a thousand times smaller; for 250 km at 120 that
            // is 250 / 1000 * 120 = 30.
            if (estimatedKilometers.HasValue && estimatedKilometers.Value != 0d)
                return (decimal)estimatedKilometers.Value / 1000m * carbonDioxide;

            // Reached only when the distance is absent or exactly zero; CarbonDioxide alone never
            // produces a value.
            return null;
        }

        /// <summary>
        /// Identifiant de la catégorie de maintenance
        /// </summary>
        public Guid? MaintenanceCategoryId { get; set; }
    }
}
