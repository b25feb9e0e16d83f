/*
 * Business object for a mobile store entry with a link, a code, an email and an optional person,
 * built from MobileStoreEntity. Link, Code and Email raise change notifications through Set. The
 * related entity person, when present, is wrapped in a new Person business object. SiteId and
 * PersonFullName are not filled by the constructor, so callers have to set them.
 */
using FenteVel.BusinessObject.Resources.MobileStore;
using FenteVel.BusinessObject.Resources.Persons;
using FenteVel.Entities;
using DaldeZo.Library.Notify;
using System;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject
{
    public class MobileStore : BaseBusinessObject<MobileStoreEntity>
    {
        #region Attributes

        private string link;
        private string code;
        private string email;

        #endregion
        #region Properties

        public Guid Id { get; set; }
        /// <summary>
        /// Not read from the entity by the constructor, so it stays the empty Guid unless a caller
        /// assigns it.
        /// </summary>
        public Guid SiteId { get; set; }
        public Guid? PersonId { get; set; }
        public Person Person { get; set; }

        [Display(Name = "DownloadLink", ResourceType = typeof(MobileStoreRessources))]
        public string Link { get => link; set => this.Set(ref link, value); }

        [Display(Name = "Code", ResourceType = typeof(MobileStoreRessources))]
        public string Code { get => code; set => this.Set(ref code, value); }

        /// <summary>
        /// Both attributes report the same Email_Format message, so an address over 100 characters
        /// and a malformed one show the same error.
        /// </summary>
        [StringLength(100, ErrorMessageResourceName = nameof(PersonResource.Email_Format), ErrorMessageResourceType = typeof(PersonResource))]
        [EmailAddress(ErrorMessageResourceName = nameof(PersonResource.Email_Format), ErrorMessageResourceType = typeof(PersonResource))]
        public string Email { get => email; set => this.Set(ref email, value); }

        /// <summary>
        /// Plain property with no change notification, filled only by callers.
        /// </summary>
        public string PersonFullName { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MobileStore"/> class from a data entity
        /// <see cref="MobileStoreEntity"/>.
        /// </summary>
        /// <param name="mobileStoreEntity">data entity <see cref="MobileStoreEntity"/>.</param>
        public MobileStore(MobileStoreEntity mobileStoreEntity) : base(mobileStoreEntity)
        {
            Id = mobileStoreEntity.Id;
            Code = mobileStoreEntity.Code;
            Link = mobileStoreEntity.Link;
            // PersonId and Person are copied separately, so PersonId is kept even when the entity
            // carries no Person.
            PersonId = mobileStoreEntity.PersonId;
            // A null entity person stays null; otherwise a new Person is built from it.
            Person = mobileStoreEntity.Person != null ? new Person(mobileStoreEntity.Person) : null;
            Email = mobileStoreEntity.Email;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MobileStore"/> class.
        /// </summary>
        public MobileStore() { }
        #endregion
    }
}
