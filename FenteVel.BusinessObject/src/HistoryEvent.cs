/*
 * Wraps one history event, copying its type and additional data from HistoryEventEntity and
 * exposing a localized label for the type.
 */
using FenteVel.BusinessObject.Resources.HistoryEvents;
using FenteVel.Entities;
using DaldeZo.Library.EnumTranslation;
using System;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject
{
    public class HistoryEvent : BaseBusinessObject<HistoryEventEntity>
    {
        #region Constructors
        public HistoryEvent()
        {

        }

        public HistoryEvent(HistoryEventEntity entity) : base(entity)
        {
            this.Type = entity.Type;
            this.AdditionalData = entity.AdditionalData;                
        }
        #endregion

        #region Properties        
        public HistoryEventType Type { get; set; }        
        /// <summary>
        /// Computed on each read by looking up the enum value's display name in
        /// HistoryEventResource.
        /// </summary>
        public string TypeDisplay { get => Type.GetDisplayName(typeof(HistoryEventResource)); }

        public string AdditionalData { get; set; }
        #endregion
    }
}
