/*
 * Groups a file's bytes, name and content type with an error text, a success message and a
 * CountSuccess flag. It has no behaviour of its own.
 */
namespace FenteVel.BusinessObject
{
    public class PreRegistrationImport
    {
        public PreRegistrationImport()
        {

        }

        public byte[] FileContent { get; set; }

        public string ContentType { get; set; }

        public string Error { get; set; }

        public bool CountSuccess { get; set; }

        public string SuccessMessage { get; set; }

        public string FileName { get; set; }
    }
}
