/*
 * Carries the input and outcome of a person import: the uploaded bytes, their content type, an
 * error text and a success message.
 */
namespace FenteVel.BusinessObject
{
    public class PersonImport
    {
        public PersonImport() { }

        public PersonImport(string email)
        {
            Email = email;
        }
        public string Email { get; set; }
        public byte[] FileContent { get; set; }
        public string ContentType { get; set; }
        public string Error { get; set; }
        public bool CountSuccess { get; set; }
        public string SuccessMessage { get; set; }
    }
}
