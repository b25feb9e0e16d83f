using FenteVel.Entities;
using DaldeZo.Library.Notify;
using System;
using System.ComponentModel.DataAnnotations;
using Wheeler.BusinessObject;

namespace FenteVel.BusinessObject
{
    /// <summary>
    /// Objeto de negócio veículo
    /// </summary>
    public class Vehicle : VehicleBase
    {
        /// <summary>
        /// Membro de dados da propriedade LastDisablingMotive
        /// </summary>
        private string lastDisablingMotive;
        /// <summary>
        /// Membro de dados da propriedade FuelCode1
        /// </summary>
        private string fuelCode1;
        /// <summary>
        /// Membro de dados da propriedade FuelCode2
        /// </summary>
        private string fuelCode2;
        /// <summary>
        /// Membro de dados da propriedade FuelSupplier1
        /// </summary>
        private string fuelSupplier1;
        /// <summary>
        /// Membro de dados da propriedade FuelSupplier2
        /// </summary>
        private string fuelSupplier2;
        /// <summary>
        /// Membro de dados da propriedade RenterName
        /// </summary>
        private string renterName;
        /// <summary>
        /// Membro de dados da propriedade RenterEmail
        /// </summary>
        private string renterEmail;
        /// <summary>
        /// Membro de dados da propriedade RenterPhoneNumber
        /// </summary>
        private string renterPhoneNumber;
        /// <summary>
        /// Membro de dados da propriedade Rent
        /// </summary>
        private Decimal? rent;
        /// <summary>
        /// Membro de dados da propriedade CleaningMonthlyPrice
        /// </summary>
        private Decimal? cleaningMonthlyPrice;
        /// <summary>
        /// Membro de dados da propriedade CallCenterMonthlyPrice
        /// </summary>
        private Decimal? callCenterMonthlyPrice;
        /// <summary>
        /// Membro de dados da propriedade IsEndBookingButton
        /// </summary>
        private bool isEndBookingButton;
        /// <summary>
        /// Membro de dados da propriedade OrderCodeEbis
        /// </summary>
        private string orderCodeEbis;
        /// <summary>
        /// Membro de dados da propriedade LockerCode
        /// </summary>
        private string lockerCode;
        /// <summary>
        /// Membro de dados da propriedade AdditionalCategory
        /// </summary>
        private string additionalCategory;
        /// <summary>
        /// Membro de dados da propriedade IsMalfunctionIndicatorLamp
        /// </summary>
        private bool? isMalfunctionIndicatorLamp;
        /// <summary>
        /// Membro de dados da propriedade IsWiringError
        /// </summary>
        private bool isWiringError;

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="Vehicle"/>
        /// </summary>
        public Vehicle() { }

        /// <summary>
        /// Inicializa uma nova instancia da classe <see cref="Vehicle"/>
        /// </summary>
        /// <param name="entity">Entidade responsavel por alimentar o objeto de negocio</param>
        /// <param name="registration">Matricula do veículo</param>
        /// <param name="parking">Parque onde o veículo se encontra</param>
        /// <param name="category">tarifa do veículo</param>
        /// <param name="person">Condutor do veiculo</param>
        public Vehicle(VehicleEntity entity, Registration registration, Parking parking, RateCategory category, Person person) : base(entity, registration, parking, category, person)
        {
            // Every field goes through its property setter, so each assignment passes through Set
            // with the property name, exactly as a later edit would. IsDeleted is copied here even
            // though it is declared in the base type, so the base constructor is not relied on for
            // it. The entity must not be null; the first member access throws otherwise.
            LastDisablingMotive = entity.LastDisablingMotive;
            FuelCode1 = entity.FuelCode1;
            FuelCode2 = entity.FuelCode2;
            FuelSupplier1 = entity.FuelSupplier1;
            FuelSupplier2 = entity.FuelSupplier2;
            RenterName = entity.RenterName;
            RenterEmail = entity.RenterEmail;
            RenterPhoneNumber = entity.RenterPhoneNumber;
            Rent = entity.Rent;
            CleaningMonthlyPrice = entity.CleaningMonthlyPrice;
            CallCenterMonthlyPrice = entity.CallCenterMonthlyPrice;
            IsEndBookingButton = entity.IsEndBookingButton;
            IsDeleted = entity.IsDeleted;
            OrderCodeEbis = entity.OrderCodeEbis;
            LockerCode = entity.LockerCode;
            AdditionalCategory = entity.AdditionalCategory;
            IsMalfunctionIndicatorLamp = entity.IsMalfunctionIndicatorLamp;
            IsWiringError = entity.IsWiringError;
        }

        #region Properties

        /// <summary>
        /// Obtém o ou define o Motivo da última desativação do veículo
        /// </summary>
        [Display(Name = "LastDisablingMotive_Display", ResourceType = typeof(Resources.Vehicles.VehicleResource))]
        [StringLength(240, ErrorMessageResourceName = "LastDisablingMotive_Length", ErrorMessageResourceType = typeof(Resources.Vehicles.VehicleResource))]
        public string LastDisablingMotive
        {
            // Stored value is kept even while the vehicle is active, but CreateEntity only
            // persists it for inactive vehicles. Values longer than 240 characters fail
            // validation.
            get { return this.lastDisablingMotive; }
            set { this.Set(ref this.lastDisablingMotive, value, nameof(LastDisablingMotive)); }
        }

        /// <summary>
        /// Obtém ou define o código do combustivel ou carregador 1 do veículo
        /// </summary>
        [Display(Name = "FuelCode1_Display", ResourceType = typeof(Resources.Vehicles.VehicleResource))]
        [StringLength(8, ErrorMessageResourceName = "FuelCode_Length", ErrorMessageResourceType = typeof(Resources.Vehicles.VehicleResource))]
        [RegularExpression(@"^[a-zA-Z0-9]*$", ErrorMessageResourceName = "FuelCode_DigitsOnly", ErrorMessageResourceType = typeof(Resources.Vehicles.VehicleResource))]
        public string FuelCode1
        {
            // The pattern allows letters and digits even though its message key says digits only.
            // An empty string matches the pattern, and together with the limit of 8 characters a
            // value such as "AB12CD34" is accepted while "AB-12" is rejected.
            get { return this.fuelCode1; }
            set { this.Set(ref this.fuelCode1, value, nameof(FuelCode1)); }
        }

        /// <summary>
        /// Obtém ou define o código do combustivel ou carregador 2 do veículo
        /// </summary>
        [Display(Name = "FuelCode2_Display", ResourceType = typeof(Resources.Vehicles.VehicleResource))]
        [StringLength(8, ErrorMessageResourceName = "FuelCode_Length", ErrorMessageResourceType = typeof(Resources.Vehicles.VehicleResource))]
        [RegularExpression(@"^[a-zA-Z0-9]*$", ErrorMessageResourceName = "FuelCode_DigitsOnly", ErrorMessageResourceType = typeof(Resources.Vehicles.VehicleResource))]
        public string FuelCode2
        {
            // Same rules as FuelCode1: at most 8 characters, letters and digits only, with empty
            // and null both accepted.
            get { return this.fuelCode2; }
            set { this.Set(ref this.fuelCode2, value, nameof(FuelCode2)); }
        }

        /// <summary>
        /// Obtém ou define o fornecedor de combustivel ou energia 1 do veículo
        /// </summary>
        [Display(Name = "FuelSupplier1_Display", ResourceType = typeof(Resources.Vehicles.VehicleResource))]
        [StringLength(100, ErrorMessageResourceName = "FuelCode_Length", ErrorMessageResourceType = typeof(Resources.Vehicles.VehicleResource))]
        public string FuelSupplier1
        {
            // The length error reuses the FuelCode_Length message, so a supplier name longer than
            // 100 characters shows the fuel code message text.
            get { return this.fuelSupplier1; }
            set { this.Set(ref this.fuelSupplier1, value, nameof(FuelSupplier1)); }
        }

        /// <summary>
        /// Obtém ou define o fornecedor de combustivel ou energia 2 do veículo
        /// </summary>
        [Display(Name = "FuelSupplier2_Display", ResourceType = typeof(Resources.Vehicles.VehicleResource))]
        [StringLength(100, ErrorMessageResourceName = "FuelCode_Length", ErrorMessageResourceType = typeof(Resources.Vehicles.VehicleResource))]
        public string FuelSupplier2
        {
            // Shares the 100 character limit and the FuelCode_Length message with FuelSupplier1.
            get { return this.fuelSupplier2; }
            set { this.Set(ref this.fuelSupplier2, value, nameof(FuelSupplier2)); }
        }

        /// <summary>
        /// Obtém ou define o nome do locatario do veiculo
        /// </summary>
        [Display(Name = "RenterName_Display", ResourceType = typeof(Resources.Vehicles.VehicleResource))]
        [StringLength(50, ErrorMessageResourceName = "RenterName_Length", ErrorMessageResourceType = typeof(Resources.Vehicles.VehicleResource))]
        public string RenterName
        {
            // Limited to 50 characters; null is accepted.
            get { return this.renterName; }
            set { this.Set(ref this.renterName, value, nameof(RenterName)); }
        }

        /// <summary>
        /// Obtém ou define o e-mail do locatario do veiculo
        /// </summary>
        [Display(Name = "RenterEmail_Display", ResourceType = typeof(Resources.Vehicles.VehicleResource))]
        [StringLength(100, ErrorMessageResourceName = "RenterEmail_Length", ErrorMessageResourceType = typeof(Resources.Vehicles.VehicleResource))]
        [EmailAddress(ErrorMessageResourceName = "RenterEmail_Format", ErrorMessageResourceType = typeof(Resources.Vehicles.VehicleResource))]
        public string RenterEmail
        {
            // EmailAddress treats null as valid, so the renter email is optional; a non-null value
            // must be an address and no longer than 100 characters.
            get { return this.renterEmail; }
            set { this.Set(ref this.renterEmail, value, nameof(RenterEmail)); }
        }

        /// <summary>
        /// Obtém ou define o telemovel do locatario do veiculo
        /// </summary>
        [Display(Name = "RenterPhoneNumber_Display", ResourceType = typeof(Resources.Vehicles.VehicleResource))]
        [Phone(ErrorMessageResourceName = "RenterPhoneNumber_Format", ErrorMessageResourceType = typeof(Resources.Vehicles.VehicleResource))]
        [StringLength(20, ErrorMessageResourceName = "RenterPhoneNumber_Length", ErrorMessageResourceType = typeof(Resources.Vehicles.VehicleResource))]
        public string RenterPhoneNumber
        {
            // Phone and StringLength both accept null, so the phone number is optional; a given
            // value must pass the phone format check and fit in 20 characters.
            get { return this.renterPhoneNumber; }
            set { this.Set(ref this.renterPhoneNumber, value, nameof(RenterPhoneNumber)); }

        }

        /// <summary>
        /// Obtém ou define o valor do aluguer mensal do veiculo
        /// </summary>
        [Display(Name = "Rent_Display", ResourceType = typeof(Resources.Vehicles.VehicleResource))]
        [Range(0, 7.922816251426434E+28, ErrorMessageResourceName = "RentCost_Positive", ErrorMessageResourceType = typeof(Resources.Vehicles.VehicleResource))]
        public Decimal? Rent
        {
            // Range on the three price properties runs from 0 up to 7.922816251426434E+28, roughly
            // the largest decimal value, so in effect it only rejects negative amounts. A null
            // amount passes validation because Range ignores null, which lets a vehicle have no
            // rent or service price set.
            get { return this.rent; }
            set { this.Set(ref this.rent, value, nameof(Rent)); }
        }

        /// <summary>
        /// Obtém ou define o valor mensal da limpeza do veiculo 
        /// </summary>
        [Display(Name = "CleaningMonthlyPrice_Display", ResourceType = typeof(Resources.Vehicles.VehicleResource))]
        [Range(0, 7.922816251426434E+28, ErrorMessageResourceName = "CleaningCost_Positive", ErrorMessageResourceType = typeof(Resources.Vehicles.VehicleResource))]
        public Decimal? CleaningMonthlyPrice
        {
            get { return this.cleaningMonthlyPrice; }
            set { this.Set(ref this.cleaningMonthlyPrice, value, nameof(CleaningMonthlyPrice)); }
        }

        /// <summary>
        /// Obtém ou define o valor do Apoio ao Cliente do veiculo
        /// </summary>
        [Display(Name = "CallCenterMonthlyPrice_Display", ResourceType = typeof(Resources.Vehicles.VehicleResource))]
        [Range(0, 7.922816251426434E+28, ErrorMessageResourceName = "CallCenterCost_Positive", ErrorMessageResourceType = typeof(Resources.Vehicles.VehicleResource))]
        public Decimal? CallCenterMonthlyPrice
        {
            get { return this.callCenterMonthlyPrice; }
            set { this.Set(ref this.callCenterMonthlyPrice, value, nameof(CallCenterMonthlyPrice)); }
        }

        /// <summary>
        /// Obtém o nome do suporte a empresa
        /// </summary>
        [Display(Name = "CustomerSupportName_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public string CustomerSupportName => this.Parking?.Organization?.CustomerSupportName;

        /// <summary>
        /// Obtém o telemovel do suporte a empresa
        /// </summary>
        [Display(Name = "CustomerSupportPhoneNumber_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public string CustomerSupportPhoneNumber => this.Parking?.Organization?.CustomerSupportPhoneNumber;

        /// <summary>
        /// Obtém ou define se existe um veiculo que faz endBooking
        /// </summary>
        [Display(Name = "IsEndBookingButton_Display", ResourceType = typeof(Resources.Vehicles.VehicleResource))]
        public bool IsEndBookingButton
        {
            // Goes through Set like the other properties, so change notification is raised with
            // the IsEndBookingButton name.
            get { return this.isEndBookingButton; }
            set { this.Set(ref this.isEndBookingButton, value, nameof(IsEndBookingButton)); }
        }

        /// <summary>
        /// Obtém ou define o codigo do veículo na aplicação Ebis
        /// </summary>
        [Display(Name = "OrderCodeEbis_Display", ResourceType = typeof(Resources.Vehicles.VehicleResource))]
        [StringLength(250, ErrorMessageResourceName = "OrderCodeEbis_Length", ErrorMessageResourceType = typeof(Resources.Vehicles.VehicleResource))]
        public string OrderCodeEbis
        {
            // Limited to 250 characters; null is accepted.
            get { return this.orderCodeEbis; }
            set { this.Set(ref this.orderCodeEbis, value, nameof(OrderCodeEbis)); }
        }

        /// <summary>
        /// Obtém ou define o código do cacifo
        /// </summary>
        [Display(Name = "LockerCode_Display", ResourceType = typeof(Resources.Vehicles.VehicleResource))]
        [StringLength(10, ErrorMessageResourceName = "LockerCode_Length", ErrorMessageResourceType = typeof(Resources.Vehicles.VehicleResource))]
        [RegularExpression(@"^[0-9]*$", ErrorMessageResourceName = "LockerCode_DigitsOnly", ErrorMessageResourceType = typeof(Resources.Vehicles.VehicleResource))]

        public string LockerCode
        {
            // Only digits are allowed here, up to 10 of them, so "0012345678" is valid and keeps
            // its leading zeros because the value stays a string. Null and empty both pass
            // validation.
            get { return this.lockerCode; }
            set { this.Set(ref this.lockerCode, value, nameof(LockerCode)); }
        }

        /// <summary>
        /// Obtém ou define a categoria que o overbooking considera relevante no endBooking
        /// </summary>
        [Display(Name = "AdditionalCategory_Display", ResourceType = typeof(Resources.Vehicles.VehicleResource))]
        [StringLength(20, ErrorMessageResourceName = "AdditionalCategory_Length", ErrorMessageResourceType = typeof(Resources.Vehicles.VehicleResource))]
        public string AdditionalCategory
        {
            // Limited to 20 characters; null is accepted.
            get { return this.additionalCategory; }
            set { this.Set(ref this.additionalCategory, value, nameof(AdditionalCategory)); }
        }

        /// <summary>
        /// Obtém ou define informação da Luz Indicadora de Falha
        /// </summary>
        public bool? IsMalfunctionIndicatorLamp
        {
            // Nullable, so three states are kept: true, false, and null when no reading is known.
            // It has no Display attribute, unlike the other flags.
            get { return this.isMalfunctionIndicatorLamp; }
            set { this.Set(ref this.isMalfunctionIndicatorLamp, value, nameof(IsMalfunctionIndicatorLamp)); }
        }

        /// <summary>
        /// Obtém ou define informação relativa a erro de ligação dos cabos
        /// </summary>
        [Display(Name = "IsWiringError_Display", ResourceType = typeof(Resources.Vehicles.VehicleResource))]
        public bool IsWiringError
        {
            // Plain bool, so an unknown wiring state cannot be told apart from false.
            get { return this.isWiringError; }
            set { this.Set(ref this.isWiringError, value, nameof(IsWiringError)); }
        }

        #endregion
        /// <summary>
        /// Cria uma entidade <see cref="VehicleEntity"/> com os dados do objeto
        /// </summary>
        public override VehicleEntity CreateEntity()
        {
            // Builds a new record from the current values; it never reads back or merges an
            // existing record. When the object is inactive, LastDisablingMotive is stored, and
            // when it is active it is written as null, so reactivating a vehicle drops the last
            // disabling reason from the stored row. DisplayedRegistrationNumber falls back to
            // RegistrationNumber when it is null or empty, so the stored row always carries a
            // display value whenever a registration number exists. A missing Registration, Parking
            // or RateCategory is stored as id 0 rather than throwing, so callers that need those
            // links must check for zero themselves.
            return new VehicleEntity()
            {
                Id = this.Id,
                Active = this.Active,
                RegistrationId = (this.Registration != null) ? this.Registration.Id : 0,
                RegistrationNumber = this.RegistrationNumber,
                DisplayedRegistrationNumber = !string.IsNullOrEmpty(this.DisplayedRegistrationNumber) ? this.DisplayedRegistrationNumber : this.RegistrationNumber,
                VehicleType = this.VehicleType,
                HousingType = this.HousingType,
                HousingNumber = this.HousingNumber,
                VehicleCarSharingMode = this.VehicleCarSharingMode,
                VehicleBookingMode = this.VehicleBookingMode,
                StartDate = this.StartDate,
                EndDate = this.EndDate,
                MinBatteryLevel = this.MinBatteryLevel,
                StartDistance = this.StartDistance,
                EndDistance = this.EndDistance,
                FuelCode1 = this.FuelCode1,
                FuelCode2 = this.FuelCode2,
                FuelSupplier1 = this.FuelSupplier1,
                FuelSupplier2 = this.FuelSupplier2,
                Distance = this.Distance,
                RenterName = this.RenterName,
                RenterEmail = this.RenterEmail,
                RenterPhoneNumber = this.RenterPhoneNumber,
                Rent = this.Rent,
                CleaningMonthlyPrice = this.CleaningMonthlyPrice,
                CallCenterMonthlyPrice = this.CallCenterMonthlyPrice,
                MaxAutonomyDistance = this.MaxAutonomyDistance,
                ChargingTime = this.ChargingTime,
                Description = this.Description,
                IsOutOfFleet = this.IsOutOfFleet,
                OutOfFleetDate = this.OutOfFleetDate,
                DisableDate = this.DisableDate,
                ParkingId = this.Parking?.Id ?? default,
                IsDeleted = this.IsDeleted,
                RateCategoryId = this.RateCategory?.Id ?? default,
                IsEndBookingButton = this.IsEndBookingButton,
                LastDisablingMotive = this.Active ? null : this.LastDisablingMotive,
                SolutionType = this.SolutionType,
                AttachmentCenter = this.AttachmentCenter,
                IsExternal = this.IsExternal,
                VehicleExtension = this.VehicleExtension,
                OrderCodeEbis = this.OrderCodeEbis,
                LockerCode = this.LockerCode,
                ACChargingCapacity = this.ACChargingCapacity,
                DCChargingCapacity = this.DCChargingCapacity,
                VehicleOutletType = this.VehicleOutletType,
                AdditionalCategory = this.AdditionalCategory,
                FuelType = this.FuelType,
                HousingId = this.HousingId,
                IsMalfunctionIndicatorLamp = this.IsMalfunctionIndicatorLamp,
                IsWiringError = this.IsWiringError,
            };
        }
    }
}
