namespace TalraLor.BusinessObject
{
    using System.Text.Json.Serialization;
    using TalraLor.Entities;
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
        /// Default constructor.
        /// </summary>
        public BaseBusinessObject()
        {
        }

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
            // Base returns default(T), null for reference entity types; subclasses that persist
            // must override.
            return default(T);
        }
    }
}
