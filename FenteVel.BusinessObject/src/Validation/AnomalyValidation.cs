/*
 * Checks an anomaly's comment against a 200-character length limit and records a failure with the
 * AnomalyResource.Comment_Length message. Validate calls Clear first so earlier results do not
 * carry over, then returns IsValid.
 */
using FenteVel.BusinessObject.Resources.Anomalies;
using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation
{
    public class AnomalyValidation : ValidationService<AnomalyEntity>
    {
        public override bool Validate(AnomalyEntity itemToValidate)
        {
            Clear();

            ValidateComment(itemToValidate.Comment, nameof(itemToValidate.Comment), false);

            return this.IsValid;
        }

        private void ValidateComment(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            base.ValidateStringLength(itemToValidate, 200, propertyName, AnomalyResource.Comment_Length);
        }
    }
}
