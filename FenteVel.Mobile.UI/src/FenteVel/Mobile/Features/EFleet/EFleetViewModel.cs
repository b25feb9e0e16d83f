/*
 * Exposes one vehicle's display data, fuel-code visibility flags, an eco-driving score, a
 * privacy-mode choice and two commands for binding. The derived getters recompute from the current
 * vehicle on every read, so they stay null or false while no vehicle is set. Settable values go
 * through SetProperty so the UI is told when they change.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.Startup;
using FenteVel.Mobile.Model;
using FenteVel.Mobile.UI.Feature.Startup;
using FenteVel.Resource;
using DaldeZo.Library.Collection;
using DaldeZo.Library.Math;
using DaldeZo.Library.Mobile;
using DaldeZo.Library.Mobile.Device.Xamarin;
using DaldeZo.Library.Mobile.Model;
using DaldeZo.Library.Mobile.UI.Contract;
using DaldeZo.Library.Notify;
using DaldeZo.Library.Site.Datastore.Exceptions;
using DaldeZo.Library.Validation;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using static FenteVel.Constant.ServerSetting.Module.EFleet;
using static FenteVel.Constant.FenteVel;

namespace FenteVel.Mobile.Features.EFleet
{
    public partial class EFleetViewModel : PageViewModel
    {
        private string _privacyModeSelectedItem;
        public string PrivacyModeSelectedItem { get => _privacyModeSelectedItem; set => SetProperty(ref _privacyModeSelectedItem, value); }

        private ICommand _changePrivacyModeCommand;
        /// <summary>
        /// The command is created on first access and then reused; ChangePrivacyModeAsync is
        /// defined in another part of this class.
        /// </summary>
        public ICommand ChangePrivacyModeCommand => _changePrivacyModeCommand ??= new AsyncCommand(ChangePrivacyModeAsync);

        private Vehicle _vehicle;
        public Vehicle Vehicle
        {
            get => _vehicle;
            set => SetProperty(ref _vehicle, value);
        }

        /// <summary>
        /// These getters use null-conditional access, so a missing vehicle, registration or rate
        /// category gives null instead of throwing.
        /// </summary>
        public byte[] Picture => Vehicle?.Registration?.Picture;
        public string Name => Vehicle?.DisplayedRegistrationNumber;
        public string CarType => Vehicle?.RateCategory?.Name;
        /// <summary>
        /// True if either code has text, e.g. FuelCode1 empty and FuelCode2 filled still shows the
        /// fuel code section.
        /// </summary>
        public bool FuelCodesIsVisible => !(_vehicle?.FuelCode1).IsNullOrEmpty() || !(_vehicle?.FuelCode2).IsNullOrEmpty();
        public bool FuelCode1IsVisible => !(_vehicle?.FuelCode1).IsNullOrEmpty();
        public string FuelCode1 => _vehicle?.FuelCode1;
        public bool FuelCode2IsVisible => !(_vehicle?.FuelCode2).IsNullOrEmpty();
        public string FuelCode2 => _vehicle?.FuelCode2;

        private decimal _ecoDrivingScoreAverage;
        public decimal EcoDrivingScoreAverage { get => _ecoDrivingScoreAverage; set => SetProperty(ref _ecoDrivingScoreAverage, value);}

        /// <summary>
        /// Starts false, so the score view stays hidden until something sets it.
        /// </summary>
        private bool _hasEcoDrivingScoreAverage = false;
        public bool HasEcoDrivingScoreAverage { get => _hasEcoDrivingScoreAverage; set => SetProperty(ref _hasEcoDrivingScoreAverage, value);}

        /// <summary>
        /// Built once per instance; it only publishes a GoBackMessage through MessagingCenter, and
        /// subscribers carry out the navigation.
        /// </summary>
        public Command GoBackCommand { get; } = new Command(() => MessagingCenter.Send(new GoBackMessage(), string.Empty));
    }
}
