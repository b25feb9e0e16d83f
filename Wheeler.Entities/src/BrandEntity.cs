/*
 * Vehicle brand with a short key, a name, and full-size and thumbnail images held as raw bytes.
 */
namespace Wheeler.Entities {
    public class BrandEntity : BaseEntity {
        public short Id { get; set; }

        public string Name { get; set; }

        public byte[] Picture { get; set; }

        public byte[] PictureThumbnail { get; set; }
    }
}
