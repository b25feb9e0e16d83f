/*
 * Wraps a picture's byte content as a business object. It copies Id and Content from an
 * AnomalyPictureEntity and writes the same two values back in CreateEntity.
 */
using FenteVel.Entities;
using DaldeZo.Library.Notify;
using DaldeZo.Library.Validation;
using System;

namespace FenteVel.BusinessObject
{
    public class AnomalyPicture : BaseBusinessObject<AnomalyPictureEntity>
    {
        private byte[] content;

        public AnomalyPicture()
        {
        }

        public AnomalyPicture(AnomalyPictureEntity entity) : base(entity)
        {
            Id = entity.Id;
            Content = entity.Content;
        }

        public Guid Id { get; set; }

        /// <summary>
        /// The limit 5242880 equals 5 × 1024 × 1024. It is a data annotation, read whenever
        /// Validator runs over this object.
        /// </summary>
        [MaxFileSize(5242880)]
        public byte[] Content
        {
            get => content;
            set
            {
                Set(ref content, value);
            }
        }

        public override AnomalyPictureEntity CreateEntity()
        {
            var anomalyPictureEntity = new AnomalyPictureEntity
            {
                Id = Id,
                Content = Content,
            };

            return anomalyPictureEntity;
        }
    }
}
