/*
 * Business object for a language (code, name, default flag) that maps to and from LanguageEntity;
 * the constructor copies the entity's columns and CreateEntity writes them back along with the
 * base class's IsDeleted flag.
 */
using FenteVel.Entities;
using System;

namespace FenteVel.BusinessObject
{
    public class Language : BaseBusinessObject<LanguageEntity>
    {
        #region Constructors
        /// <summary>
        /// Leaves Id as the empty Guid and the other values at their defaults.
        /// </summary>
        public Language()
        {
        }

        public Language(LanguageEntity entity) : base(entity)
        {
            Id = entity.Id;
            IsDefault = entity.IsDefault;
            Code = entity.Code;
            Name = entity.Name;
        }
        #endregion

        public Guid Id { get; set; }
        public bool IsDefault { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }

        #region Helpers
        /// <summary>
        /// Translate the business object <see cref="Language"/>
        /// to a data entity <see cref="LanguageEntity"/>.
        /// </summary>
        /// <returns>new instance of data entity <see cref="LanguageEntity"/></returns>
        public override LanguageEntity CreateEntity()
        {
            return new LanguageEntity
            {
                Id = Id,
                IsDefault = IsDefault,
                Code = Code,
                Name = Name,
                IsDeleted = IsDeleted
            };
        }
        #endregion
    }
}
