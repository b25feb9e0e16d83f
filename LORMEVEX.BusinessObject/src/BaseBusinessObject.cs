namespace LORMEVEX.BusinessObject
{
    using System.Text.Json.Serialization;
    using LORMEVEX.Entities;
    using DaldeZo.Library.Notify;
    using DaldeZo.Library.Validation;

    /// <summary>
    /// Base class of business objets.
    /// </summary>
    /// <typeparam name="T">The type of the entity of the business object.</typeparam>
    public class BaseBusinessObject<T> : NotifyObject
        where T : IBaseEntity
    {
        /// <summary>
        /// Get or set the <see cref="ValidationService" />
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [JsonIgnore]
        public ValidationService<T> ValidationService { get; set; }

        /// <summary>
        /// Create the corresponding entity.
        /// </summary>
        /// <returns>An instance of the entity.</returns>
        public virtual T CreateEntity()
        {
            return default(T);
        }
    }
}
