/*
 * Holds a named, typed byte-array content item tied to a Parking site. It is loaded from a
 * ParkingModelEntity plus a Parking object and written back by CreateEntity, which takes the
 * location id from the private mirror field rather than from the Parking object.
 */
using Apollon.BusinessObject.Validation;
using Apollon.Entities;
using DaldeZo.Library.Notify;

namespace Apollon.BusinessObject
{
    public class ParkingModel : BaseBusinessObject<ParkingModelEntity>
    {
        private string name;
        private ParkingModelType type;
        private byte[] content;
        private int lormevexLocationId;
        /// <summary>
        /// Only lormevexLocationId is written to storage; it is kept in step through the LORMEVEXLocation
        /// setter.
        /// </summary>
        private Parking lormevexLocation;

        public ParkingModel()
        {
            ValidationService = new ParkingModelValidation();
        }

        /// <summary>
        /// entity.LORMEVEXLocationId is not read. The id comes only from the lormevexLocation
        /// argument, so a null argument gives 0 in CreateEntity.
        /// </summary>
        public ParkingModel(ParkingModelEntity entity, Parking lormevexLocation) : base(entity)
        {
            ValidationService = new ParkingModelValidation();

            Id = entity.Id;
            Name = entity.Name;
            Type = entity.Type;
            Content = entity.Content;
            LORMEVEXLocation = lormevexLocation;
        }

        /// <summary>
        /// An auto-property, so its writes skip NotifyObjectExpression.Set, unlike Name, Type and
        /// Content.
        /// </summary>
        public int Id
        {
            get; set;
        }

        public string Name
        {
            get => name;

            set
            {
                NotifyObjectExpression.Set(this, ref name, value, nameof(Name));
            }
        }

        public ParkingModelType Type
        {
            get => type;

            set
            {
                NotifyObjectExpression.Set(this, ref type, value, nameof(Type));
            }
        }

        public byte[] Content
        {
            get => content;

            set
            {
                NotifyObjectExpression.Set(this, ref content, value, nameof(Content));
            }
        }

        public Parking LORMEVEXLocation
        {
            get => lormevexLocation;

            set
            {
                // A null Parking gives 0. When Set returns false, the mirrored id is left as it
                // was. A later change to the Parking's LORMEVEXLocationId is not reflected,
                // because the mirror holds a copy.
                if (NotifyObjectExpression.Set(this, ref lormevexLocation, value, nameof(LORMEVEXLocation)))
                    lormevexLocationId = value?.LORMEVEXLocationId ?? 0;
            }
        }

        public override ParkingModelEntity CreateEntity()
        {
            var entity = new ParkingModelEntity
            {
                Id = Id,
                Name = Name,
                Type = Type,
                Content = Content,
                LORMEVEXLocationId = lormevexLocationId,
                CreatedDate = CreatedDate,
                UpdatedDate = UpdatedDate
            };

            return entity;
        }
    }
}
