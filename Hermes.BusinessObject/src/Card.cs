/*
 * Wraps a card entity as a business object. The entity constructor copies fields in, the property
 * setters keep derived state current, and CreateEntity copies the values back out. Each accepted
 * change to the expiration month or year clamps that value in its setter, then rebuilds the
 * ExpirationCard text from both. The linked Provider is held as an object, while its Id is cached
 * in a private field that CreateEntity writes as the entity's ProviderId.
 */
using Hermes.BusinessObject.Resources;
using Hermes.BusinessObject.Validation;
using Hermes.Entities;
using DaldeZo.Library.Notify;
using System.ComponentModel.DataAnnotations;

namespace Hermes.BusinessObject
{
    public class Card : BaseBusinessObject<CardEntity>
    {
        #region Attributs

        private string number;
        private string tag;
        private string token;
        private byte expirationMonth;
        private short expirationYear;
        private int? personneId;
        /// <summary>
        /// The Provider setter keeps this in step with the provider; 0 stands for no provider.
        /// </summary>
        private short providerId;
        private Provider provider;

        #endregion

        #region Constructeurs

        /// <summary>
        /// Default constructor
        /// </summary>
        public Card()
        {
            // Starting at month 1 and year 2000 keeps both values inside the ranges their setters
            // enforce.
            this.ValidationService = new CardValidation();
            this.ExpirationMonth = 1;
            this.ExpirationYear = 2000;
        }

        /// <summary>
        /// Constructeur à partir d'une entité
        /// </summary>
        public Card(CardEntity entity, Provider provider) : base(entity)
        {
            this.ValidationService = new CardValidation();
            Id = entity.Id;
            Number = entity.Number;
            Tag = entity.Tag;
            Token = entity.Token;
            // Month is assigned before year, so while the month setter runs the year field is
            // still 0. SetExpirationCard therefore skips, and ExpirationCard is only filled by the
            // year assignment on the next line.
            ExpirationMonth = entity.ExpirationMonth;
            ExpirationYear = entity.ExpirationYear;
            PersonneId = entity.PersonneId;
            // The entity's own ProviderId is not read here; providerId is derived from the
            // provider argument through the Provider setter.
            Provider = provider;
        }

        #endregion

        #region Proprietes

        public int Id { get; set; }

        [Display(Name = "Number_Display", ResourceType = typeof(CardResource))]
        [StringLength(20,
            ErrorMessageResourceName = "Number_Length",
            ErrorMessageResourceType = typeof(CardResource))]
        public string Number
        {
            get => number;
            set => this.Set(ref number, value, nameof(Number));
        }

        [Display(Name = "Tag_Display", ResourceType = typeof(CardResource))]
        [Required(ErrorMessageResourceName = "Tag_Required",
            ErrorMessageResourceType = typeof(CardResource))]
        [StringLength(50,
           ErrorMessageResourceName = "Tag_Length",
           ErrorMessageResourceType = typeof(CardResource))]
        public string Tag
        {
            get => tag;
            set => this.Set(ref tag, value, nameof(Tag));
        }

        [Display(Name = "Token_Display", ResourceType = typeof(CardResource))]
        [StringLength(100,
            ErrorMessageResourceName = "Token_Length",
            ErrorMessageResourceType = typeof(CardResource))]
        public string Token
        {
            get => token;
            set => this.Set(ref token, value, nameof(Token));
        }

        [Display(Name = "ExpirationMonth_Display", ResourceType = typeof(CardResource))]
        [Required(ErrorMessageResourceName = "ExpirationMonth_Required",
            ErrorMessageResourceType = typeof(CardResource))]
        public byte ExpirationMonth
        {
            get => expirationMonth;
            set
            {
                // The value is stored through Set first and clamped on the field afterwards, so 0
                // ends up as 1 and 15 as 12. The clamp and the rebuild run only when Set returns
                // true.
                if (this.Set(ref expirationMonth, value, nameof(ExpirationMonth)))
                {
                    if (expirationMonth < 1)
                        expirationMonth = 1;
                    else if (expirationMonth > 12)
                        expirationMonth = 12;

                    SetExpirationCard();
                }
            }
        }

        [Display(Name = "ExpirationYear_Display", ResourceType = typeof(CardResource))]
        [Required(ErrorMessageResourceName = "ExpirationYear_Required",
            ErrorMessageResourceType = typeof(CardResource))]
        public short ExpirationYear
        {
            get => expirationYear;
            set
            {
                if (this.Set(ref expirationYear, value, nameof(ExpirationYear)))
                {
                    // Any year below 2000, such as 1999 or a negative value, becomes 2000. This
                    // also guarantees the year text has at least four digits for
                    // SetExpirationCard.
                    if (expirationYear < 2000)
                        expirationYear = 2000;

                    SetExpirationCard();
                }
            }
        }

        [Display(Name = "ExpirationCard_Display", ResourceType = typeof(CardResource))]
        public string ExpirationCard { get; set; }
        public int? PersonneId { get => personneId; set => this.Set(ref personneId, value, nameof(PersonneId)); }
        public Provider Provider
        {
            get => provider;
            set
            {
                // providerId follows the new provider, and assigning null sets it to 0.
                if (this.Set(ref provider, value, nameof(Provider)))
                    providerId = value != null ? value.Id : (short)0;
            }
        }
        #endregion

        #region  Public Method

        /// <summary>
        /// ProviderId is taken from the cached providerId field, not read from Provider at this
        /// point.
        /// </summary>
        public override CardEntity CreateEntity()
        {
            var entity = new CardEntity
            {
                Id = this.Id,
                Number = this.Number,
                Token = this.Token,
                Tag = this.Tag,
                ExpirationMonth = this.ExpirationMonth,
                ExpirationYear = this.ExpirationYear,
                PersonneId= this.PersonneId,
                ProviderId = this.providerId,
                CreatedDate = this.CreatedDate,
                UpdatedDate = this.UpdatedDate
            };
            return entity;
        }

        /// <summary>
        /// Builds month-then-two-digit-year text: month 3 and year 2027 give "03" plus "27", so
        /// "0327". Both values must be positive, which skips the update while either field is still
        /// 0.
        /// </summary>
        private void SetExpirationCard()
        {
            if (ExpirationMonth > 0 && ExpirationYear > 0)
            {
                ExpirationCard = expirationMonth < 10 ? $"0{ExpirationMonth}" : $"{ExpirationMonth}";
                // Substring(2, 2) takes the third and fourth characters of the year text and
                // relies on the four-digit minimum from the year setter. A five-digit year such as
                // 20251 gives "25".
                ExpirationCard += $"{ExpirationYear}".Substring(2, 2);
            }
        }
        #endregion
    }
}
