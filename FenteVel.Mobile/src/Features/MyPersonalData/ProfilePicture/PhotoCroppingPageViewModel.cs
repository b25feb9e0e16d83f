/*
 * Receives the cropped image from the photo cropping page and stores it as an edit of the person's
 * Picture in the shared person manager, then closes the modal. The edit joins the pending changes
 * that MyPersonalDataPageViewModel shows through its Picture property and then submits or ends.
 */
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.MyPersonalData.ProfilePicture
{
    public class PhotoCroppingPageViewModel : PageViewModelBase
    {
        readonly INavigationViewService navigationViewService;
        readonly IPersonManager personManager;

        public PhotoCroppingPageViewModel(
            INavigationViewService navigationViewService,
            IPersonManager personManager)
            : base(CommandMode.None)
        {
            this.navigationViewService = navigationViewService;
            this.personManager = personManager;
            BackCommand = CommandFactory.CreateCommand(
                () => this.navigationViewService.PopInModalAsync(),
                CommandMode.Single);
        }

        public async Task ConfirmCropping(byte[] croppedPicture)
        {
            // The ! operators assert that the manager has a state with a value. If there is none,
            // this line throws before any navigation.
            personManager.EditProperty(
                                personManager.State!.Value!.Picture,
                                croppedPicture,
                                nameof(Person.Picture));

            await navigationViewService.PopInModalAsync();
        }
    }
}
