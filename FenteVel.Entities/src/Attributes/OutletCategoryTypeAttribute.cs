/*
 * Marks a VehicleOutletTypeEnum member with its outlet category, which GetOutletCategoryType reads
 * back through reflection.
 */
using FenteVel.Entities.Extensions;
using System;

namespace FenteVel.Entities.Attributes
{
    [AttributeUsage( AttributeTargets.Field )]
    public class OutletCategoryTypeAttribute : Attribute
    {
        public VehicleOutletTypeEnumExtensions.OutletCategoryType Type { get; private set; }

        public OutletCategoryTypeAttribute( VehicleOutletTypeEnumExtensions.OutletCategoryType type )
        {
            Type = type;
        }
    }
}
