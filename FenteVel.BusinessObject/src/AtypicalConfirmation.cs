/*
 * Holds an atypical confirmation for a booking and maps it to and from AtypicalConfirmationEntity.
 * The entity constructor copies Id, Active, Accepted, Type and BookingId. CreateEntity writes back
 * exactly those five values. FirstName, LastName, StartDate, EndDate and IsPossibleToConfirm are
 * neither read from nor written to the entity here, so they must be filled separately and are lost
 * on conversion. No ValidationService is assigned, so ValidateOnPropertyChanged does nothing for
 * this type.
 */
using FenteVel.BusinessObject.Resources.AtypicalDetection;
using FenteVel.Entities;
using DaldeZo.Library.Notify;
using System;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject
{
    public class AtypicalConfirmation : BaseBusinessObject<AtypicalConfirmationEntity>
    {
        private Guid bookingId;
        private bool active;
        private bool? accepted;
        private AtypicalConfirmationTypeEnum type;

        public AtypicalConfirmation()
        {
        }

        public AtypicalConfirmation(AtypicalConfirmationEntity entity) :base(entity)
        {
            Id = entity.Id;
            Active = entity.Active;
            Accepted = entity.Accepted;
            Type = entity.Type;
            BookingId = entity.BookingId;
        }

        public Guid Id { get; set; }

        public Guid BookingId
        {
            get => bookingId;
            set
            {
                Set(ref bookingId, value);
            }
        }

        [Display(Name = nameof(AtypicalDetectionResource.Active_Display), ResourceType = typeof(AtypicalDetectionResource))]
        public bool Active
        {
            get => active;
            set
            {
                Set(ref active, value);
            }
        }

        /// <summary>
        /// Nullable, so Accepted has three values (null, true, false), and CreateEntity passes all
        /// three through unchanged.
        /// </summary>
        [Display(Name = nameof(AtypicalDetectionResource.Accepted_Display), ResourceType = typeof(AtypicalDetectionResource))]
        public bool? Accepted
        {
            get => accepted;
            set
            {
                Set(ref accepted, value);
            }
        }

        public AtypicalConfirmationTypeEnum Type
        {
            get => type;
            set
            {
                Set(ref type, value);
            }
        }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public bool IsPossibleToConfirm { get; set; }

        public override AtypicalConfirmationEntity CreateEntity()
        {
            var confirmationEntity = new AtypicalConfirmationEntity
            {
                Id = Id,
                BookingId = BookingId,
                Active = Active,
                Accepted = Accepted,
                Type = Type
            };

            return confirmationEntity;
        }
    }
}
