/*
 * Pairs a privacy-policy Url with a HasFile flag.
 */
namespace FenteVel.BusinessObject
{
    public class PrivacyPolicy
    {
        public string Url { get; set; }

        public bool HasFile { get; set; }
    }
}
