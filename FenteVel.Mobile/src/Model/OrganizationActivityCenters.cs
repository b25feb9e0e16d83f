using System.Collections.Generic;
using FenteVel.Entities;

namespace FenteVel.Mobile.Model
{
    /// <summary>
    /// How an organisation's activity centres are entered (free text or picked from a list), the
    /// description shown with the field and the list itself.
    /// </summary>
    public class OrganizationActivityCenters
    {
        public OrganizationActivityCenters(OrganizationActivityCenterFormat activityCenterFormat, string description, List<string> activityCenters)
        {
            ActivityCenterFormat = activityCenterFormat;
            Description = description;
            ActivityCenters = activityCenters;
        }

        public OrganizationActivityCenterFormat ActivityCenterFormat { get; }

        public List<string> ActivityCenters { get; }

        public string Description { get; }
    }
}
