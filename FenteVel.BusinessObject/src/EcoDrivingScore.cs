/*
 * Wraps an EcoDrivingScoreEntity as a business object with a validator. The entity constructor
 * copies each stored field into a property, and CreateEntity copies them back into a new entity.
 * Because the same fields flow both ways, a field added to the entity has to be added to the
 * constructor, the properties and CreateEntity together. The properties are plain auto-properties
 * and do not go through the base Set helper. Two computed properties derive a move duration and a
 * weighted total score from the stored values, and neither is written back by CreateEntity.
 */
namespace FenteVel.BusinessObject
{
    using System;
    using FenteVel.BusinessObject.Resources.EcoDrivingScores;
    using FenteVel.BusinessObject.Validation;
    using FenteVel.Entities;
    using DaldeZo.Library.Notify;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Score EcoDriving
    /// </summary>
    public class EcoDrivingScore : BaseBusinessObject<EcoDrivingScoreEntity>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EcoDrivingScore() : base()
        {
            // Both constructors install an EcoDrivingScoreValidation, so an instance carries the
            // same validator whichever constructor builds it.
            ValidationService = new EcoDrivingScoreValidation();
        }

        /// <summary>
        /// Constructor that initialize EcoDrivingScore
        /// </summary>
        /// <param name="entity">EcoDrivingScore entities</param>
        public EcoDrivingScore(EcoDrivingScoreEntity entity) : base(entity)
        {
            ValidationService = new EcoDrivingScoreValidation();

            // The entity is handed to base(entity) and also copied field by field here. The
            // nullable ids, Distance and score values keep their nullability, so a missing value
            // stays null.
            Id = entity.Id;
            BookingId = entity.BookingId;
            PersonId = entity.PersonId;
            VehicleId = entity.VehicleId;
            Distance = entity.Distance;
            // In EcoDrivingTotalScore, acceleration, brake and turning radius each weigh 3 and
            // stop weighs 1, and the sum is divided by 10. For example, 8, 6, 7 and 5 give (24 +
            // 18 + 21 + 5) / 10 = 6.8. Lifted decimal arithmetic propagates null, so if any of
            // these four is null the total is null.
            EcoDrivingAcceleration = entity.EcoDrivingAcceleration;
            EcoDrivingBrake = entity.EcoDrivingBrake;
            EcoDrivingTurningRadius = entity.EcoDrivingTurningRadius;
            EcoDrivingStop = entity.EcoDrivingStop;
            // EcoDrivingMoveTime reads EcoDrivingMove as minutes, so 90 becomes 1 h 30 min, while
            // null becomes a zero TimeSpan instead of null.
            EcoDrivingMove = entity.EcoDrivingMove;
            // The penalty values are shorts and, like Distance and EcoDrivingMove, play no part in
            // EcoDrivingTotalScore.
            EcoPenaltyAcceleration = entity.EcoPenaltyAcceleration;
            EcoPenaltyBrake = entity.EcoPenaltyBrake;
            EcoPenaltyTurningRadius = entity.EcoPenaltyTurningRadius;
            EcoPenaltyStop = entity.EcoPenaltyStop;
        }

        #region F  Property

        /// <inheritdoc/>
        public Guid Id { get; set; }

        /// <inheritdoc/>
        public Guid? BookingId { get; set; }

        /// <inheritdoc/>
        public Guid? PersonId { get; set; }

        /// <inheritdoc/>
        public Guid? VehicleId { get; set; }

        /// <inheritdoc/>
        public int? Distance { get; set; }

        /// <inheritdoc/>
        [Display(Name = nameof(EcoDrivingScoreResource.EcoDrivingAcceleration_Display), ResourceType = typeof(EcoDrivingScoreResource))]
        public decimal? EcoDrivingAcceleration { get; set; }

        /// <inheritdoc/>
        [Display(Name = nameof(EcoDrivingScoreResource.EcoDrivingBrake_Display), ResourceType = typeof(EcoDrivingScoreResource))]
        public decimal? EcoDrivingBrake { get; set; }

        /// <inheritdoc/>
        [Display(Name = nameof(EcoDrivingScoreResource.EcoDrivingTurningRadius_Display), ResourceType = typeof(EcoDrivingScoreResource))]
        public decimal? EcoDrivingTurningRadius { get; set; }

        /// <inheritdoc/>
        [Display(Name = nameof(EcoDrivingScoreResource.EcoDrivingStop_Display), ResourceType = typeof(EcoDrivingScoreResource))]
        public decimal? EcoDrivingStop { get; set; }

        /// <inheritdoc/>
        [Display(Name = nameof(EcoDrivingScoreResource.EcoDrivingMove_Display), ResourceType = typeof(EcoDrivingScoreResource))]
        public decimal? EcoDrivingMove { get; set; }

        /// <inheritdoc/>
        [Display(Name = nameof(EcoDrivingScoreResource.EcoPenaltyAcceleration_Display), ResourceType = typeof(EcoDrivingScoreResource))]
        public short? EcoPenaltyAcceleration { get; set; }

        /// <inheritdoc/>
        [Display(Name = nameof(EcoDrivingScoreResource.EcoPenaltyBrake_Display), ResourceType = typeof(EcoDrivingScoreResource))]
        public short? EcoPenaltyBrake { get; set; }

        /// <inheritdoc/>
        [Display(Name = nameof(EcoDrivingScoreResource.EcoPenaltyTurningRadius_Display), ResourceType = typeof(EcoDrivingScoreResource))]
        public short? EcoPenaltyTurningRadius { get; set; }

        /// <inheritdoc/>
        [Display(Name = nameof(EcoDrivingScoreResource.EcoPenaltyStop_Display), ResourceType = typeof(EcoDrivingScoreResource))]
        public short? EcoPenaltyStop { get; set; }
        #endregion

        #region F Calculed property

        /// <inheritdoc/>
        [Display(Name = nameof(EcoDrivingScoreResource.EcoDrivingMove_Display), ResourceType = typeof(EcoDrivingScoreResource))]
        public TimeSpan EcoDrivingMoveTime => TimeSpan.FromMinutes(EcoDrivingMove.HasValue ?Convert.ToDouble(EcoDrivingMove) : 0);
        
        /// <inheritdoc/>
        [Display(Name = nameof(EcoDrivingScoreResource.EcoDrivingTotalScore_Display), ResourceType = typeof(EcoDrivingScoreResource))]
        public decimal? EcoDrivingTotalScore => (((EcoDrivingAcceleration * 3) + (EcoDrivingBrake * 3) + (EcoDrivingTurningRadius * 3) + EcoDrivingStop) / 10);
        #endregion

        #region M  Methode
         /// <inheritdoc/>
        public override EcoDrivingScoreEntity CreateEntity()
        {
            // Builds a fresh entity from the current property values. The computed move time and
            // total score are not stored, and later changes to the returned entity do not reach
            // this instance.
            return new EcoDrivingScoreEntity
            {
                Id = Id,
                BookingId = BookingId,
                PersonId = PersonId,
                VehicleId = VehicleId,
                Distance = Distance,
                EcoDrivingAcceleration = EcoDrivingAcceleration,
                EcoDrivingBrake = EcoDrivingBrake,
                EcoDrivingTurningRadius = EcoDrivingTurningRadius,
                EcoDrivingStop = EcoDrivingStop,
                EcoDrivingMove = EcoDrivingMove,
                EcoPenaltyAcceleration = EcoPenaltyAcceleration,
                EcoPenaltyBrake = EcoPenaltyBrake,
                EcoPenaltyTurningRadius = EcoPenaltyTurningRadius,
                EcoPenaltyStop = EcoPenaltyStop
            };
        }
        #endregion
    }
}
