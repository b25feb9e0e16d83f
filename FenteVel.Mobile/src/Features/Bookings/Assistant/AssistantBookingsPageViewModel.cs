/*
 * Page view model that hosts the assistant's past-bookings list. It registers the list as a sub
 * view model, runs the list's start command when the page initializes, and pops the navigation
 * stack on back.
 */
using FenteVel.Mobile.Features.NewBooking;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Features.Bookings.Assistant
{
    public class AssistantBookingsPageViewModel : PageViewModelBase
    {
        #region Constructors

        public AssistantBookingsPageViewModel(INavigationViewService navigationViewService, AssistantOldBookingsCollectionViewModel assistantOldBookingsCollectionViewModel)
            : base(CommandMode.Busy)
        {
            AssistantOldBookingsCollectionViewModel = assistantOldBookingsCollectionViewModel;
            RegisterSubViewModels(AssistantOldBookingsCollectionViewModel);

            BackCommand = CommandFactory.CreateCommand(() => navigationViewService.PopAsync());
        }

        #endregion Constructors

        #region Properties

        public AssistantOldBookingsCollectionViewModel AssistantOldBookingsCollectionViewModel { get; }

        #endregion Properties

        #region Methods

        protected override async Task InitializeAsync()
        {
            // The list loads only when this page initializes. Constructing the page alone does not
            // start it.
            await AssistantOldBookingsCollectionViewModel.StartCommand.ExecuteIfPossibleAsync();
        }

        #endregion Methods
    }
}
