using DaldeZo.Library.Notify;
using DaldeZo.Library.Validation;
using System.Text.Json.Serialization;

namespace ENvoice.BusinessObject
{
    /// <summary>
    /// Represents a base class for business objects.
    /// </summary>
    /// <typeparam name="T">The type of the business object.</typeparam>
    public class BaseBusinessObject<T> : NotifyObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BaseBusinessObject{T}"/> class.
        /// </summary>
        public BaseBusinessObject() { }

        /// <summary>
        /// Gets or sets the validation service for the business object.
        /// </summary>
        [JsonIgnore]
        public ValidationService<T> ValidationService { get; protected set; }

        /// <summary>
        /// Creates a new instance of the business object.
        /// </summary>
        /// <returns>A new instance of the business object.</returns>
        public virtual T CreateEntity()
        {
            // The base returns the default of T, which is null for the entity classes; subclasses
            // that persist must override this to build their storage record.
            return default(T);
        }
    }
}
