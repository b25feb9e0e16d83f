/*
 * Maps a booking update between BookingUpdateEntity and a settable object, in the same way
 * BookingData does for booking records. The entity constructor copies the seven values in through
 * setters that call this.Set. CreateEntity writes them back into a new entity along with the base
 * CreatedDate and UpdatedDate. Both constructors attach a BookingUpdateValidation.
 */
using Apollon.BusinessObject.Validation;
using Apollon.Entities;
using DaldeZo.Library.Notify;
using System;

namespace Apollon.BusinessObject
{
    public class BookingUpdate : BaseBusinessObject<BookingUpdateEntity>
    {
        private int lormeVexLocationId;
        private Guid organisationId;
        private int registrationId;
        private string bookingCode;
        /// <summary>
        /// MinimalStart and MaximalEnd are non-nullable, so an object built with the default
        /// constructor holds DateTime.MinValue for both until they are set.
        /// </summary>
        private DateTime minimalStart;
        private DateTime maximalEnd;
        private bool smallUpdate;

        public BookingUpdate()
        {
            ValidationService = new BookingUpdateValidation();
        }

        /// <summary>
        /// A null entity throws NullReferenceException in the base constructor, which reads
        /// CreatedDate before this body runs.
        /// </summary>
        public BookingUpdate(BookingUpdateEntity entity) : base(entity)
        {
            ValidationService = new BookingUpdateValidation();

            LORMEVEXLocationId = entity.LORMEVEXLocationId;
            OrganisationId = entity.OrganisationId;
            RegistrationId = entity.RegistrationId;
            BookingCode = entity.BookingCode;
            MinimalStart = entity.MinimalStart;
            MaximalEnd = entity.MaximalEnd;
            SmallUpdate = entity.SmallUpdate;
        }

        public int LORMEVEXLocationId { get => lormeVexLocationId; set => this.Set(ref lormeVexLocationId, value); }
        public Guid OrganisationId { get => organisationId; set => this.Set(ref organisationId, value); }
        public int RegistrationId { get => registrationId; set => this.Set(ref registrationId, value); }
        public string BookingCode { get => bookingCode; set => this.Set(ref bookingCode, value); }
        public DateTime MinimalStart { get => minimalStart; set => this.Set(ref minimalStart, value); }
        public DateTime MaximalEnd { get => maximalEnd; set => this.Set(ref maximalEnd, value); }
        public bool SmallUpdate { get => smallUpdate; set => this.Set(ref smallUpdate, value); }

        /// <summary>
        /// A value added to this class must also be copied in the entity constructor and in this
        /// initializer, or it is lost in that direction.
        /// </summary>
        public override BookingUpdateEntity CreateEntity()
        {
            return new BookingUpdateEntity()
            {
                LORMEVEXLocationId = LORMEVEXLocationId,
                OrganisationId = OrganisationId,
                RegistrationId = RegistrationId,
                BookingCode = BookingCode,
                MinimalStart = MinimalStart,
                MaximalEnd = MaximalEnd,
                SmallUpdate = SmallUpdate,

                CreatedDate = CreatedDate,
                UpdatedDate = UpdatedDate
            };
        }
    }
}
