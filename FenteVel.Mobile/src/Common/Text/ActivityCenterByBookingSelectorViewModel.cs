/*
 * Text selector that offers an organization's activity centers only when that organization uses
 * the ACBooking format. After the base refreshes the person, a ContractBase parameter makes it
 * fetch the centers from the API for the contract's organization. Any other parameter makes it
 * read them from the person's default contract organization. Only in the ACBooking case does it
 * set the description and the predefined list, and then announce HasActivityCenter.
 */
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Navigation;
using System.Linq;

namespace FenteVel.Mobile.Common.Text;

public class ActivityCenterByBookingSelectorViewModel : ActivityCenterSelectorViewModelBase
{
    private readonly IOrganizationApiService _organizationApiService;
    private OrganizationActivityCenterFormat _organizationActivityCenterFormat;

    public ActivityCenterByBookingSelectorViewModel(
        IDialogViewService dialogViewService,
        IPersonManager personManager,
        IOrganizationApiService organizationApiService) : base(dialogViewService, personManager)
    {
        _organizationApiService = organizationApiService;
    }

    /// <summary>
    /// Requires both the ACBooking format and IsSetUp from the base selector; it is false until
    /// initialization has found ACBooking.
    /// </summary>
    public bool HasActivityCenter => _organizationActivityCenterFormat == OrganizationActivityCenterFormat.ACBooking && IsSetUp;

    protected override async Task InitializeAsync(object parameter)
    {
        await base.InitializeAsync(parameter);

        string description;
        System.Collections.Generic.List<string> activityCenters;

        if (parameter is ContractBase contract)
        {
            var organizationActivityCentersResult = await _organizationApiService.GetActivityCentersForOrganization(contract.OrganizationId);

            _organizationActivityCenterFormat = organizationActivityCentersResult.ActivityCenterFormat;
            description = organizationActivityCentersResult.Description;
            activityCenters = organizationActivityCentersResult.ActivityCenters;
        }
        else
        {
            var organization = Person?.DefaultContract?.Organization;

            // With no person, default contract or organization, the method ends here, leaving the
            // format at its default and the list unset.
            if (organization == null)
                return;

            _organizationActivityCenterFormat = organization.ActivityCenterFormat;
            description = organization.ActivityCenterDescription;
            // Takes the ActivityCenter text from each organization link, keeping their order.
            activityCenters = organization.OrganizationActivityCenters.Select(x => x.ActivityCenter).ToList();
        }

        if (_organizationActivityCenterFormat == OrganizationActivityCenterFormat.ACBooking)
        {
            Description = description;
            SetPredefinedList(activityCenters);
            // HasActivityCenter is computed and has no setter, so its change must be raised by
            // hand once the format and list are in place.
            OnPropertyChanged(nameof(HasActivityCenter));
        }
    }
}
