/*
 * Represents a vehicle registration: number, dates, identification number, picture, seat override
 * and flags, checked by a RegistrationValidation and converted back by CreateEntity. The
 * entity-based constructor copies the stored fields and computes the displayed Seats count. It
 * then attaches the vehicle and, unless told not to, moves the vehicle's picture onto the
 * registration. The vehicle id lives in a private field, first filled from the entity and possibly
 * replaced by the Vehicle setter, and CreateEntity writes that field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using DaldeZo.Library.Notify;
using Wheeler.BusinessObject.Resources;
using Wheeler.BusinessObject.Validation;
using Wheeler.Entities;

namespace Wheeler.BusinessObject
{
    public class Registration : BaseBusinessObject<RegistrationEntity>
    {
        private string number;
        private DateTime? firstRegistrationDate;
        private DateTime? registrationDate;
        private string identificationNumber;
        private int vehicleId;
        private Vehicle vehicle;
        private byte[] picture;
        private byte? seatsOverload;
        private bool requireValidation;
        private VehicleCreationType? vehicleCreationType;
        private bool configurationOnBoardDeviceTrouble;

        /// <summary>
        /// Starts with an empty option list, so a new instance has a non-null ListVehicleOption
        /// until a caller assigns otherwise.
        /// </summary>
        public Registration()
        {
            ValidationService = new RegistrationValidation();
            ListVehicleOption = new List<VehicleOptionType>();
        }

        /// <summary>
        /// Does not chain to the parameterless constructor, so it assigns ValidationService itself
        /// and takes the option list from the argument.
        /// </summary>
        public Registration(RegistrationEntity entity, Vehicle vehicle, List<VehicleOptionType> listVehicleOption, bool setPictureIfNecessary = true) : base(entity)
        {
            ValidationService = new RegistrationValidation();

            Id = entity.Id;
            Number = entity.Number;
            FirstRegistrationDate = entity.FirstRegistrationDate;
            RegistrationDate = entity.RegistrationDate;
            IdentificationNumber = entity.IdentificationNumber;
            Picture = entity.Picture;
            SeatsOverload = entity.SeatsOverload;
            // Uses the override when present, otherwise the car's PlaceNumber, otherwise 1. For
            // example, a null override with PlaceNumber 5 gives 5, and a missing vehicle or car
            // gives 1.
            Seats = entity.SeatsOverload ?? vehicle?.Car?.PlaceNumber??1;
            RequireValidation = entity.RequireValidation;
            VehicleCreationType = entity.VehicleCreationType;
            ConfigurationOnBoardDeviceTrouble = entity.ConfigurationOnBoardDeviceTrouble;
            // Stores the caller's list reference as given, which may be null.
            ListVehicleOption = listVehicleOption;
            // Set before Vehicle so the entity's id remains if the setter's Set returns false. If
            // it returns true, the id becomes vehicle.Id, or 0 for a null vehicle.
            vehicleId = entity.VehicleId;

            Vehicle = vehicle;
            if (setPictureIfNecessary)
            {
                SetPictureIfNecessary();
            }
        }

        public int Id { get; set; }

        [Display(Name = "Number_Display", ResourceType = typeof(RegistrationResource))]
        [Required(ErrorMessageResourceName = "Number_Required", ErrorMessageResourceType = typeof(RegistrationResource))]
        [StringLength(20, ErrorMessageResourceName = "Number_Length", ErrorMessageResourceType = typeof(RegistrationResource))]
        public string Number
        {
            get => number;
            set => this.Set(ref number, value);
        }

        [Display(Name = "FirstRegistrationDate_Display", ResourceType = typeof(RegistrationResource))]
        public DateTime? FirstRegistrationDate
        {
            get => firstRegistrationDate;
            set => this.Set(ref firstRegistrationDate, value);
        }

        [Display(Name = "RegistrationDate_Display", ResourceType = typeof(RegistrationResource))]
        public DateTime? RegistrationDate
        {
            get => registrationDate;
            set => this.Set(ref registrationDate, value);
        }

        [Display(Name = "IdentificationNumber_Display", ResourceType = typeof(RegistrationResource))]
        [Required(ErrorMessageResourceName = "IdentificationNumber_Required", ErrorMessageResourceType = typeof(RegistrationResource))]
        [StringLength(30, ErrorMessageResourceName = "IdentificationNumber_Length", ErrorMessageResourceType = typeof(RegistrationResource))]
        public string IdentificationNumber
        {
            get => identificationNumber;
            set => this.Set(ref identificationNumber, value);
        }

        [Display(Name = "VehicleOptions_Display", ResourceType = typeof(RegistrationResource))]
        public List<VehicleOptionType> ListVehicleOption { get; set; }

        /// <summary>
        /// Not set by either constructor and not written to the entity.
        /// </summary>
        public string PictureName { get; set; }

        [Display(Name = "Picture_Display", ResourceType = typeof(RegistrationResource))]
        public byte[] Picture
        {
            get => picture;
            set => this.Set(ref picture, value);
        }

        /// <summary>
        /// Null means no override; a value must lie between 1 and 255 to pass validation.
        /// </summary>
        [Display(Name = "SeatsOverload_Display", ResourceType = typeof(RegistrationResource))]
        [Range(1, 255, ErrorMessageResourceName = "SeatsOverload_Length", ErrorMessageResourceType = typeof(RegistrationResource))]
        public byte? SeatsOverload
        {
            get => seatsOverload;
            set => this.Set(ref seatsOverload, value);
        }

        /// <summary>
        /// Computed once in the constructor: it does not follow later changes to SeatsOverload and
        /// is not written by CreateEntity.
        /// </summary>
        [Display(Name = "Seats_Display", ResourceType = typeof(RegistrationResource))]
        public byte Seats { get; set; }

        /// <summary>
        /// When Set returns true, replaces vehicleId with the vehicle's Id, or 0 for null.
        /// </summary>
        public Vehicle Vehicle
        {
            get => vehicle;
            set
            {
                if (this.Set(ref vehicle, value))
                {
                    vehicleId = value != null ? value.Id : 0;
                }
            }
        }

        [Display(Name = "RequireValidation_Display", ResourceType = typeof(RegistrationResource))]
        public bool RequireValidation
        {
            get => requireValidation;
            set => this.Set(ref requireValidation, value);
        }

        [Display(Name = "VehicleCreationType_Display", ResourceType = typeof(RegistrationResource))]
        public VehicleCreationType? VehicleCreationType
        {
            get => vehicleCreationType;
            set => this.Set(ref vehicleCreationType, value);
        }

        [Display(Name = "ConfigurationOnBoardDeviceTrouble_Display", ResourceType = typeof(RegistrationResource))]
        public bool ConfigurationOnBoardDeviceTrouble
        {
            get => configurationOnBoardDeviceTrouble;
            set => this.Set(ref configurationOnBoardDeviceTrouble, value);
        }

        /// <summary>
        /// VehicleId comes from the private field. ListVehicleOption, PictureName and Seats are not
        /// included.
        /// </summary>
        public override RegistrationEntity CreateEntity()
        {
            return new RegistrationEntity()
            {
                Id = Id,
                Number = Number,
                FirstRegistrationDate = FirstRegistrationDate,
                RegistrationDate = RegistrationDate,
                IdentificationNumber = IdentificationNumber,
                Picture = Picture,
                SeatsOverload = SeatsOverload,
                VehicleId = vehicleId,
                CreatedDate = CreatedDate,
                UpdatedDate = UpdatedDate,
                RequireValidation = RequireValidation,
                VehicleCreationType = VehicleCreationType,
                ConfigurationOnBoardDeviceTrouble = ConfigurationOnBoardDeviceTrouble
            };
        }

        /// <summary>
        /// A null FirstRegistrationDate interpolates as an empty string, so the text then ends with
        /// "FirstRegistrationDate=".
        /// </summary>
        public override string ToString()
        {
            return $"{nameof(Number)}={Number}|{nameof(IdentificationNumber)}={IdentificationNumber}|{nameof(FirstRegistrationDate)}={FirstRegistrationDate}";
        }

        /// <summary>
        /// Copies the vehicle's picture only when the registration has none. It clears
        /// Vehicle.Picture whenever a vehicle is present, so the image ends up on the registration
        /// alone and the passed vehicle object is changed.
        /// </summary>
        private void SetPictureIfNecessary()
        {
            if (Vehicle != null)
            {
                if (Picture == null)
                {
                    Picture = Vehicle.Picture;
                }

                Vehicle.Picture = null;
            }
        }
    }
}
