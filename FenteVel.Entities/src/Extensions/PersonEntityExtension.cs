/*
 * Groups PersonRoleType values into categories of additional roles. It uses three tests: a
 * PersonAdditionalRoleAttribute on each enum field that lists the roles it applies to, a numeric
 * range for the booking assistant roles, and underlying values above 100 for super-administrator
 * roles. It also maps roles onto Apollon roles. It reads carpooling detour tolerances from enum
 * attributes, in kilometers or miles depending on the culture unit system.
 */
using FenteVel.Entities.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;
using DaldeZo.Library.QuantityUnits;

namespace FenteVel.Entities.Extensions
{
    public static class PersonEntityExtension
    {
        /// <summary>
        /// All stands for the union of the four other categories rather than a category of its own.
        /// </summary>
        public enum PersonAdditionalRoleCategoryType
        {
            All = 0,
            AssistantAdditionalRoles,
            ManagerAdditionalRoles,
            SupervisorAdditionalRoles,
            SuperAdministratorAdditionalRoles
        }

        /// <summary>
        /// Only Manager and Supervisor lead to a category. Every other role, including undefined
        /// values, gets a new empty list.
        /// </summary>
        public static List<PersonRoleType> ListByCategory( PersonRoleType category )
        {
            switch ( category )
            {
                case PersonRoleType.Manager:
                    return ListByCategory( PersonAdditionalRoleCategoryType.ManagerAdditionalRoles );

                case PersonRoleType.Supervisor:
                    return ListByCategory( PersonAdditionalRoleCategoryType.SupervisorAdditionalRoles );

                default:
                    return new List<PersonRoleType>();
            }
        }

        /// <summary>
        /// A role without a PersonAdditionalRoleAttribute is never for any role. Otherwise the
        /// result is whether the attribute's Types contains forRole.
        /// </summary>
        public static bool IsForRole( PersonRoleType personRoleType, PersonRoleType forRole )
        {
            var attribute = personRoleType.GetCustomAttribute<PersonAdditionalRoleAttribute>();

            if( attribute == null )
            {
                return false;
            }

            return attribute.Types.Contains( forRole );
        }

        /// <summary>
        /// Rebuilds all four filters on every call. They are deferred queries, so only the selected
        /// ones run, when ToList enumerates them.
        /// </summary>
        public static List<PersonRoleType> ListByCategory( PersonAdditionalRoleCategoryType category )
        {
            // building additional values as dynamically as possible.
            IQueryable<PersonRoleType> values = Enum.GetValues( typeof( PersonRoleType ) ).Cast<PersonRoleType>().AsQueryable();

            // The assistant range depends on numeric order: any value between
            // BookingAssistant_Organization and BookingAssistant_Site inclusive qualifies. The
            // super-administrator filter casts to byte, so 101 qualifies and 100 does not.
            Dictionary<PersonAdditionalRoleCategoryType, IQueryable<PersonRoleType>> eachSpecificValue = new Dictionary<PersonAdditionalRoleCategoryType, IQueryable<PersonRoleType>>
            {
                { PersonAdditionalRoleCategoryType.AssistantAdditionalRoles, values.Where( obj => obj >= PersonRoleType.BookingAssistant_Organization && obj <= PersonRoleType.BookingAssistant_Site ) },
                { PersonAdditionalRoleCategoryType.ManagerAdditionalRoles, values.Where( obj => IsForRole( obj, PersonRoleType.Manager ) ) },
                { PersonAdditionalRoleCategoryType.SupervisorAdditionalRoles, values.Where( obj => IsForRole( obj, PersonRoleType.Supervisor ) ) },
                { PersonAdditionalRoleCategoryType.SuperAdministratorAdditionalRoles, values.Where( obj => ( byte )obj > 100 ) },
            };

            if( category == PersonAdditionalRoleCategoryType.All )
            {
                // Concat keeps duplicates, so a role that matches several filters appears once per
                // match in the result.
                return eachSpecificValue.Values.Aggregate( ( a, b ) => a.Concat( b ) ).ToList();
            }
            else
            {
                // Every category other than All has an entry. An undefined category value, such as
                // a cast integer, throws KeyNotFoundException.
                return eachSpecificValue[ category ].ToList();
            }

        }

        /// <summary>
        /// The four booking assistant variants collapse into one Apollon role. Any role not listed,
        /// including undefined values, falls through to System.
        /// </summary>
        public static Apollon.Entities.PersonRole GetApollonPersonRole( this PersonRoleType personRoleType )
        {
            switch( personRoleType )
            {
                case PersonRoleType.Administrator:
                    return Apollon.Entities.PersonRole.Administrator;
                    
                case PersonRoleType.Supervisor:
                    return Apollon.Entities.PersonRole.Supervisor;

                case PersonRoleType.Manager:
                    return Apollon.Entities.PersonRole.Manager;

                case PersonRoleType.BookingAssistant_Organization:
                case PersonRoleType.BookingAssistant_Contract:
                case PersonRoleType.BookingAssistant_Subscriber:
                case PersonRoleType.BookingAssistant_Site:
                    return Apollon.Entities.PersonRole.BookingAssistant;

                case PersonRoleType.Subscriber:
                    return Apollon.Entities.PersonRole.Subscriber;
                    
                case PersonRoleType.Machine:
                case PersonRoleType.Technician:
                case PersonRoleType.CallCenter:
                case PersonRoleType.SuperAdministrator:
                    return Apollon.Entities.PersonRole.System;
            }

            return Apollon.Entities.PersonRole.System;
        }

        /// <summary>
        /// The tolerance in the unit system of the current culture.
        /// </summary>
        public static int GetCarpoolingToleranceDistanceValue( this CarpoolingDetourTolerance value )
        {
            // Uses CultureUnitSystemInfo.CurrentCultureUnitSystem, so the result depends on the
            // culture of the calling thread.
            return GetCarpoolingToleranceDistanceValue( value, CultureUnitSystemInfo.CurrentCultureUnitSystem );
        }

        /// <summary>
        /// Metric reads the kilometers attribute and every other unit system reads the miles
        /// attribute. Each CarpoolingDetourTolerance member therefore needs both attributes; if one
        /// is missing, GetCustomAttribute yields null and reading its property throws.
        /// </summary>
        public static int GetCarpoolingToleranceDistanceValue( this CarpoolingDetourTolerance value, CultureUnitSystem cultureUnitSystem )
        {
            switch ( cultureUnitSystem ) 
            { 
                case CultureUnitSystem.Metric:
                    return value.GetCustomAttribute<CarpoolingToleranceKilometersAttribute>().CarpoolingToleranceKilometers;

                default:
                    return value.GetCustomAttribute<CarpoolingToleranceMilesAttribute>().CarpoolingToleranceMiles;
            }
        } 
    }
}
