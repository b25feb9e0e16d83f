/*
 * Validates one language version of a news item: its Content is required and capped at 3000
 * characters. The helper takes the whole entity and reads Content itself.
 */
using FenteVel.BusinessObject.Resources.News;
using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation
{
    public class NewsLanguageValidation : ValidationService<NewsLanguageEntity>
    {
        public override bool Validate(NewsLanguageEntity itemToValidate)
        {
            this.Clear();
            ValidateContent(itemToValidate, nameof(itemToValidate.Content), false);

            return base.IsValid;
        }

        private void ValidateContent(NewsLanguageEntity itemToValidate, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            // Both calls run unconditionally; the length check does not depend on what this
            // required check returns.
            base.ValidateStringRequired(itemToValidate.Content, propertyName, NewsResources.Content_Required);
            base.ValidateStringLength(itemToValidate.Content, 3000, propertyName, NewsResources.Content_Length);
        }
    }
}
