/*
 * Deletion request for one customer number, with flags for completion and error.
 */
namespace Apollon.Entities
{
    using System.ComponentModel.DataAnnotations.Schema;

    public class DeleteDataEntity : BaseEntity
    {
        public short Customer { get; set; }
        public bool Done { get; set; }
        public bool Error { get; set; }
    }
}
