/*
 * Loads the activity centers a person can choose for a selected organization, and edits the
 * person's activity center through the person manager. Setting OrganizationId to a new value
 * starts a reload that is not awaited. A null id clears the description and the predefined list.
 * Otherwise the organization's activity centers are fetched, and they are copied into Description
 * and the predefined list only when their format is ACSubscriber. OrganizationChanged is raised
 * after each completed fetch, and the selector becomes read-only for external persons once
 * initialized.
 */
using System;
using System.Threading.Tasks;
using FenteVel.Mobile.Common.Text;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Model;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.MyContracts
{
    public class ActivityCenterBySubscriberSelectorViewModel : ActivityCenterSelectorViewModelBase
    {
        private readonly IOrganizationApiService _organizationApiService;
        private OrganizationActivityCenters _organizationActivityCenters;
        private Guid? _organizationId;
        private string _selectedText;

        public ActivityCenterBySubscriberSelectorViewModel(IPersonManager personManager, IDialogViewService dialogViewService, IOrganizationApiService organizationApiService)
            : base(dialogViewService, personManager)
        {
            _organizationApiService = organizationApiService;
        }

        public override string SelectedText
        {
            // Reads through the person manager's edit state under the key "ActivityCenter", using
            // the person's stored activity center as the original value.
            get => PersonManager.GetEditedProperty(ref _selectedText, PersonManager.State.Value.ActivityCenter, "ActivityCenter");
            set
            {
                // Change notification is raised only when SetAndEditProperty reports a change, so
                // assigning the current value raises nothing.
                if (this.SetAndEditProperty(PersonManager, ref _selectedText, PersonManager.State.Value.ActivityCenter, value, "ActivityCenter"))
                {
                    OnPropertyChanged(nameof(SelectedText));
                }
            }
        }

        /// <summary>
        /// False until a fetch has completed, because the null result of the ?. operator never
        /// equals ACSubscriber.
        /// </summary>
        public bool HasActivityCenter => _organizationActivityCenters?.ActivityCenterFormat == Entities.OrganizationActivityCenterFormat.ACSubscriber;

        public Guid? OrganizationId
        {
            get => _organizationId;
            set
            {
                // Assigning the same id again does not trigger a reload.
                if (value != _organizationId)
                {
                    _organizationId = value;
                    OnOrganizationIdChanged();
                }
            }
        }

        protected override async Task InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            // Runs after base initialization; a null Person leaves the selector editable.
            IsReadOnly = Person?.IsExternal ?? false;
        }

        #region Event
        public event Action OrganizationChanged;
        #endregion

        private void OnOrganizationIdChanged()
        {
            // The reload is not awaited, so the setter returns before the fetch finishes.
            OnOrganizationIdChangedAsync().SafeFireAndForget();
        }

        private async Task OnOrganizationIdChangedAsync()
        {
            if (OrganizationId == null)
            {
                Description = null;
                SetPredefinedList(null);
                // Returns early, so OrganizationChanged is not raised for a cleared organization.
                return;
            }

            var activityCenters = await _organizationApiService.GetActivityCentersForOrganization((Guid)OrganizationId);
            _organizationActivityCenters = activityCenters;

            // Raised before Description and the list are set, so bindings see the new format
            // first.
            OnPropertyChanged(nameof(HasActivityCenter));
            if (HasActivityCenter)
            {
                Description = _organizationActivityCenters.Description;
                SetPredefinedList(_organizationActivityCenters.ActivityCenters);
            }

            // Raised after every completed fetch, including when the format is not ACSubscriber.
            OrganizationChanged?.Invoke();
        }
    }
}
