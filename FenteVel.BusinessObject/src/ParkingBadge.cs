/*
 * Wraps one parking badge, its number and whether it is a backup badge, as a business object with
 * change notification on both values. The entity constructor copies Id, Number and IsBackup, and
 * CreateEntity builds a new entity from them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FenteVel.BusinessObject.Resources.Parking;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using DaldeZo.Library.Notify;

namespace FenteVel.BusinessObject
{
    public class ParkingBadge : BaseBusinessObject<ParkingBadgeEntity>
    {
        #region variables
        private string number;
        private bool isBackup;
        #endregion

        #region Constructors
        public ParkingBadge() { ValidationService = new ParkingBadgeValidation(); }

        public ParkingBadge(ParkingBadgeEntity entity)
            : base(entity)
        {
            ValidationService = new ParkingBadgeValidation();

            Id = entity.Id;
            Number = entity.Number;
            IsBackup = entity.IsBackup;
        }
        #endregion

        #region Properties
        public Guid Id { get; set; }

        /// <summary>
        /// The pattern accepts exactly 8 or 16 hexadecimal digits in either case: '1A2B3C4D'
        /// passes, and a 12-digit value fails. The attributes alone accept a null or empty Number,
        /// as there is no Required attribute and both checks skip empty values.
        /// </summary>
        [Display(Name = "Number_Display", ResourceType = typeof(ParkingBadgeResource))]
        [StringLength(16, ErrorMessageResourceName = "Number_Length", ErrorMessageResourceType = typeof(ParkingBadgeResource))]
        [RegularExpression(@"^[0-9a-fA-F]{8}([0-9a-fA-F]{8}?)?$", ErrorMessageResourceName = "Number_Required", ErrorMessageResourceType = typeof(ParkingBadgeResource))]
        public string Number
        {
            get => number;
            set => NotifyObjectExpression.Set(this, ref number, value, nameof(Number));
        }

        public bool IsBackup
        {
            get => isBackup;
            set => NotifyObjectExpression.Set(this, ref isBackup, value, nameof(IsBackup));
        }
        #endregion

        #region methods
        public override ParkingBadgeEntity CreateEntity()
        {
            return new ParkingBadgeEntity
            {
                Id = Id,
                Number = Number,
                IsBackup = IsBackup
            };
        }
        #endregion
    }
}
