/*
 * Join row with its own key linking a vehicle to a stored FileEntity, so one vehicle can have
 * several files.
 */
namespace Wheeler.Entities {
    public class VehicleFileEntity : BaseEntity {
        public int Id { get; set; }

        public int VehicleId { get; set; }

        public VehicleEntity Vehicle { get; set; }

        public int FileId { get; set; }

        public FileEntity File { get; set; }
    }
}
