/*
 * Stored file with an integer key, a name, raw byte content and a free-text Features string.
 */
namespace Wheeler.Entities {
    public class FileEntity : BaseEntity {
        public int Id { get; set; }
        public string Name { get; set; }
        public byte[] Content { get; set; }
        public string Features { get; set; }
    }
}
