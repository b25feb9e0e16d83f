/*
 * Named model of a given type, stored as raw bytes and bound to one parking through its location
 * id.
 */
namespace Apollon.Entities
{
    using System;

    public class ParkingModelEntity : BaseEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public ParkingModelType Type { get; set; }
        public byte[] Content { get; set; }
        public int LORMEVEXLocationId { get; set; }
        public ParkingEntity LORMEVEXLocation { get; set; }
    }
}
