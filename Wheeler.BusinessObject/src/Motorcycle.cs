/*
 * Motorcycle business object whose CreateEntity copies only the creation and update dates; both
 * constructors attach a MotorcycleValidation, and the entity-based one also hands the entity to
 * the base constructor.
 */
using DaldeZo.Library.Notify;
using Wheeler.BusinessObject.Validation;
using Wheeler.Entities;

namespace Wheeler.BusinessObject
{
    public class Motorcycle : BaseBusinessObject<MotorcycleEntity>
    {
        public Motorcycle()
        {
            ValidationService = new MotorcycleValidation();
        }

        public Motorcycle(MotorcycleEntity entity) : base(entity)
        {
            ValidationService = new MotorcycleValidation();
        }

        public override MotorcycleEntity CreateEntity()
        {
            return new MotorcycleEntity()
            {
                CreatedDate = CreatedDate,
                UpdatedDate = UpdatedDate
            };
        }
    }
}
