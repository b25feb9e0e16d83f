/*
 * Links VehicleOutletTypeEnum members to outlet categories through the OutletCategoryTypeAttribute
 * on each member. It can list all members of a category or read the category of one member.
 */
using FenteVel.Entities.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FenteVel.Entities.Extensions
{
    public static class VehicleOutletTypeEnumExtensions
    {
        public enum OutletCategoryType : byte
        {
            All = 0,
            Vehicle,
            RechargingStation
        }

        /// <summary>
        /// Members without the attribute give a null category and never match, so All returns only
        /// members explicitly tagged All. Distinct collapses duplicate entries that Enum.GetValues
        /// returns for aliased members.
        /// </summary>
        public static List<VehicleOutletTypeEnum> GetOutletTypes( this OutletCategoryType categoryTypes )
        {
            return GetEnumValues<VehicleOutletTypeEnum>()
                .Where( obj => obj.GetOutletCategoryType() == categoryTypes ).Distinct().ToList();
        }

        public static OutletCategoryType? GetOutletCategoryType( this VehicleOutletTypeEnum vehicleOutletType )
        {
            var attribute = vehicleOutletType.GetCustomAttribute<OutletCategoryTypeAttribute>();

            // Null when the member carries no OutletCategoryTypeAttribute.
            return attribute?.Type;
        }

        private static IEnumerable<T> GetEnumValues<T>() where T : Enum
        {
            return Enum.GetValues( typeof( T ) ).Cast<T>();
        }
    }
}
