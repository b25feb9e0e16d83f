/*
 * Validates a news item by rejecting a NewsType value that is not a declared member of its enum,
 * after Clear resets state.
 */
using System;
using System.Linq;
using FenteVel.BusinessObject.Resources.News;
using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation
{
    public class NewsValidation : ValidationService<NewsEntity>
    {
        public override bool Validate(NewsEntity itemToValidate)
        {
            base.Clear();

            ValidateNewsType(itemToValidate, nameof(itemToValidate.NewsType), false);

            return base.IsValid;
        }

        private void ValidateNewsType(NewsEntity itemToValidate, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            // Enum.GetValues lists only the declared members, so an integer cast to NewsType that
            // names no member fails Contains and adds NewsType_Error.
            if (!Enum.GetValues(itemToValidate.NewsType.GetType()).Cast<NewsType>().Contains(itemToValidate.NewsType))
            {
                base.AddError(propertyName, NewsResources.NewsType_Error);
            }
        }
    }
}
