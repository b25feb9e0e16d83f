using System;
using System.Collections.Generic;
using System.Linq;
using FenteVel.Entities;
using DaldeZo.Library.Mobile.Helpers;
using FenteVel.Mobile.Features.Inventory.Resources;

namespace FenteVel.Mobile.Features.Inventory.Anomaly{
    /// <summary>
    /// Maps anomaly states to their display strings and back.
    /// </summary>
    public static class AnomalyStateHelper
    {
        public static string GetAnomalyStateAsString(this AnomalyState anomalyState)
        {
            switch(anomalyState)
            {
                case AnomalyState.New:
                    return InventoryResources.NewAnomalyState;
                
                case AnomalyState.InProgress:
                    return InventoryResources.InProgressAnomalyState;

                case AnomalyState.Treated:
                    return InventoryResources.TreatedAnomalyState;

                default:
                    // Only New, InProgress and Treated have text, so any other value throws
                    // here.
                    throw new ArgumentOutOfRangeException(nameof(anomalyState), anomalyState, null);
            }
        }
        
        /// <summary>
        /// This enumerates every state, so a state without text makes it throw
        /// before a match is found. For unknown text it returns null.
        /// </summary>
        public static AnomalyState? GetAnomalyStateFromString(string anomalyStateString)
        {
            return EnumExtensions.GetValues<AnomalyState>().Select(e => (AnomalyState?)e).FirstOrDefault(e => GetAnomalyStateAsString(e.Value) == anomalyStateString);
        }
        
        /// <summary>
        /// Throws for the same reason as the method above if the enum holds states without text.
        /// </summary>
        public static IEnumerable<string> GetAnomalyStatesList()
        {
            return EnumExtensions.GetValues<AnomalyState>().Select(e => GetAnomalyStateAsString(e));
        }
    }
}
