/*
 * Holds one distance reading for a booking, with its date, engine state and booking id, and
 * converts it to and from BookingDistanceEntity. Distance goes through a setter that converts it
 * to the current culture's unit system, so values loaded from an entity are converted as well.
 */
using FenteVel.Entities;
using DaldeZo.Library.QuantityUnits;
using DaldeZo.Library.QuantityUnits.Attributes;
using DaldeZo.Library.QuantityUnits.Attributes.Default;
using System;
using UnitsNet;

namespace FenteVel.BusinessObject
{
    public class BookingDistance : BaseBusinessObject<BookingDistanceEntity>
    {
        [CultureUnitSystemLengthDefault]
        public Length Distance {
            get
            {
                return distance;
            }
            set
            {
                // Every assignment, including the one in the entity constructor, stores the
                // converted value, so the getter returns what the conversion produced and not the
                // raw input.
                distance = CultureUnitSystemExtensions.ToCurrentCultureUnitSystem(this, nameof(Distance), value);
            }
        }

        private Length distance;

        public Guid Id { get; set; }
        public DateTime Date {  get; set; }

        public bool EngineState { get; set; }

        public Guid BookingId { get; set; }

        public BookingDistance()
        {

        }
        public BookingDistance(BookingDistanceEntity bookingDistanceEntity)
        {
            Id = bookingDistanceEntity.Id;
            Date = bookingDistanceEntity.Date;
            BookingId = bookingDistanceEntity.BookingId;
            Distance = bookingDistanceEntity.Distance;
            EngineState = bookingDistanceEntity.EngineState;
        }

        public override BookingDistanceEntity CreateEntity()
        {
            BookingDistanceEntity bookingDistanceEntity = new BookingDistanceEntity
            {
                Id = Id,
                Date = Date,
                BookingId = BookingId,
                Distance = Distance,
                EngineState = EngineState
            };

            // CreatedDate is stamped with the current UTC time on every call, so two calls produce
            // entities with different creation times.
            bookingDistanceEntity.CreatedDate = DateTime.UtcNow;

            return bookingDistanceEntity;
        }        
    }
}
