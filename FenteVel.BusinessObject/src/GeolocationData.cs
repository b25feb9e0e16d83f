/*
 * Holds one timestamped vehicle position, optionally tied to a booking, and converts it to and
 * from GeolocationEntity, whose position is a NetTopologySuite Point.
 */
using FenteVel.Entities;
using NetTopologySuite;
using NetTopologySuite.Geometries;
using System;

namespace FenteVel.BusinessObject
{
    public class GeolocationData : BaseBusinessObject<GeolocationEntity>
    {        
        public Guid Id { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public DateTime UtcDate { get; set; }

        public Guid VehicleId { get; set; }

        public Guid? BookingId { get; set; }

        public Vehicle Vehicle { get; set; }

        public Booking Booking { get; set; }

        public GeolocationData()
        {

        }

        public GeolocationData(GeolocationEntity entity):base(entity)
        {
            Id = entity.Id;
            // A Point stores X as longitude and Y as latitude, so the axes swap here and back
            // again in CreateEntity.
            Latitude = entity.Position.Y;
            Longitude = entity.Position.X;
            // entity.Date is a DateTimeOffset; UtcDateTime yields a DateTime of UTC kind, which
            // converts back in CreateEntity with a zero offset.
            UtcDate = entity.Date.UtcDateTime;
            VehicleId = entity.VehicleId;
            BookingId = entity.BookingId;
        }

        public override GeolocationEntity CreateEntity()
        {
            // The SRID is taken from the NetTopologySuite default services instance, so the new
            // point uses the library's configured default reference system.
            return new GeolocationEntity
            {
                Id = Id,
                Position = new Point(Longitude, Latitude) { SRID = NtsGeometryServices.Instance.DefaultSRID },
                Date = UtcDate,
                BookingId = BookingId,
                VehicleId = VehicleId
            };
        }
    }
}
