/*
 * Drives a map button whose caption and icon follow the map's view state. When the inherited
 * ViewState changes, OnViewStateChanged sets Text and ImageSource, and it is the only writer of
 * those two properties. Every property setter goes through NotifyObjectExpression.Set so that
 * bound views are told of changes. The tap action and the two flags are set from outside.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.Mobile.Features.Home;
using FenteVel.Mobile.Features.OnDemand.Resources;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Notify;
namespace FenteVel.Mobile.Features.OnDemand
{
    public class OnDemandButtonViewModel : ViewModelBase
    {
        private string _imageSource;

        private ICommand _tapCommand;

        private string _text;

        /// <summary>
        /// Starts true, and nothing in this class changes it, so it stays true until an owner sets
        /// it.
        /// </summary>
        private bool _canSwitchOnDemandState = true;

        private bool _isButtonStretched = true;

        public bool CanSwitchOnDemandState
        {
            get
            {
                return _canSwitchOnDemandState;
            }
            set
            {
                NotifyObjectExpression.Set(this, ref _canSwitchOnDemandState, value, "CanSwitchOnDemandState");
            }
        }

        public string ImageSource
        {
            get
            {
                return _imageSource;
            }
            private set
            {
                NotifyObjectExpression.Set(this, ref _imageSource, value, "ImageSource");
            }
        }

        public bool IsButtonStretched
        {
            get
            {
                return _isButtonStretched;
            }
            set
            {
                NotifyObjectExpression.Set(this, ref _isButtonStretched, value, "IsButtonStretched");
            }
        }

        /// <summary>
        /// No command is created here, so the owner of the button must assign one; the public
        /// setter raises a change notification, so a late assignment still reaches the view.
        /// </summary>
        public ICommand TapCommand
        {
            get
            {
                return _tapCommand;
            }
            set
            {
                NotifyObjectExpression.Set(this, ref _tapCommand, value, "TapCommand");
            }
        }

        public string Text
        {
            get
            {
                return _text;
            }
            private set
            {
                NotifyObjectExpression.Set(this, ref _text, value, "Text");
            }
        }

        public OnDemandButtonViewModel()
            : base(CommandMode.Block)
        {
        }

        protected override Task OnViewStateChanged()
        {
            Enum viewState = base.ViewState;
            // ViewState is typed as any Enum, and states of other enum types are ignored, leaving
            // the current caption and icon untouched.
            if (!(viewState is MapViewState))
            {
                return Task.CompletedTask;
            }
            // Unboxes through object to reach the MapViewState value; MapViewState values other
            // than these two cases also leave Text and ImageSource as they were.
            switch ((MapViewState)(object)viewState)
            {
                case MapViewState.Parkings:
                    Text = OnDemandResources.LeaveNowQuestion;
                    ImageSource = "resource://FenteVel.Mobile.Image.OnDemandAuto.svg?assembly=FenteVel.Mobile";
                    break;
                case MapViewState.OnDemand:
                    Text = null;
                    ImageSource = "resource://FenteVel.Mobile.Image.Close.svg?assembly=FenteVel.Mobile";
                    break;
            }
            return Task.CompletedTask;
        }
    }
}
