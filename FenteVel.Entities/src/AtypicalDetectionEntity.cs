/*
 * Holds a named, per-site rule set for atypical detection. It includes a Conditions string, a
 * longer-duration value, start and end times, weekend boundary times and flags for emails and
 * manager validation.
 */
namespace FenteVel.Entities
{
    using System;

    public class AtypicalDetectionEntity : BaseEntity
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// The organization is optional, while SiteId is a required key.
        /// </summary>
        public Guid? OrganizationId { get; set; }

        public OrganizationEntity Organization { get; set; }

        public string Description { get; set; }

        public bool Active { get; set; }

        public string Conditions { get; set; }

        public int LongerDurationTime { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public DateTime FridayWeekendTime { get; set; }

        public DateTime MondayWeekendTime { get; set; }

        /// <summary>
        /// Administrator and contract manager emails are switched on separately, apart from manager
        /// validation.
        /// </summary>
        public bool EnableAdministrorEmails { get; set; }

        public bool EnableManagerContractEmails { get; set; }

        public bool ManagerValidationEnabled { get; set; }

        public Guid SiteId { get; set; }

        public SiteEntity Site { get; set; }
    }
}
