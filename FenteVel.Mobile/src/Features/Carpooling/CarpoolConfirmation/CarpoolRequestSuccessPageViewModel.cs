/*
 * Backs the page shown after a carpool request is sent; both its next and back actions pop the
 * modal, so either way the user leaves by closing it.
 */
using CommunityToolkit.Mvvm.Input;
using FenteVel.Mobile.Features.Carpooling.CarpoolEdition;
using FenteVel.Mobile.i18n;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.Carpooling.CarpoolConfirmation
{
    public class CarpoolRequestSuccessPageViewModel : PageViewModelBase
    {
        #region Constructor

        public CarpoolRequestSuccessPageViewModel(INavigationViewService navigationViewService)
            : base(CommandMode.Asynchronizer, CommandMode.Activity)
        {
            NextCommand = CommandFactory.CreateCommand(() => navigationViewService.PopModalAsync());
            // The same command instance is reused, so back and next behave identically.
            BackCommand = NextCommand;
        }
        #endregion

        #region Properties
        public IAsyncRelayCommand NextCommand { get; }
        #endregion
    }
}
