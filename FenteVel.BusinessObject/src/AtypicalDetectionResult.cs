/*
 * Carries the outcome of an atypical check: the two flags and a message. The parameterless
 * constructor leaves them false, false and null.
 */
namespace FenteVel.BusinessObject
{
    public class AtypicalDetectionResult
    {
        public AtypicalDetectionResult()
        {

        }

        public AtypicalDetectionResult(bool isAtypical, bool isManagerValidationRequired, string atypicalMessage)
        {
            IsAtypical = isAtypical;
            IsManagerValidationRequired = isManagerValidationRequired;
            AtypicalMessage = atypicalMessage;
        }
        public bool IsAtypical { get; set; }

        public bool IsManagerValidationRequired { get; set; }

        public string AtypicalMessage { get; set; }
    }
}
