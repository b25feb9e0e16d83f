/*
 * Validate checks no property of a HistoryTmpEntity; it calls Clear and hands back IsValid.
 */
using Apollon.BusinessObject.Validation.Resources;
using Apollon.Entities;
using DaldeZo.Library.Validation;

namespace Apollon.BusinessObject.Validation
{
    public class HistoryTmpValidation : ValidationService<HistoryTmpEntity>
    {

        #region Methods

        public override bool Validate(HistoryTmpEntity itemToValidate)
        {
            Clear();

            return IsValid;
        }

        #endregion Methods
    }
}
