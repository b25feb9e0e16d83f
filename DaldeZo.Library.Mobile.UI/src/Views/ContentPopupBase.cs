/*
 * Gives popups of the popup plugin the same view-model wiring as the page base. StartCommand runs
 * every time the popup appears, and StopCommand runs when it disappears. There is no resume step.
 * BindViewModel gets a PopupViewModelBase from the Injector, makes it the binding context, and
 * binds Title, Description, ValidateCommand and CancelCommand. A change to any bindable property
 * calls its matching virtual Update hook. By default, tapping the background does not close the
 * popup, and the back button's result follows that same setting.
 */
using System.Collections.Generic;
using System.Windows.Input;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.NewViewModel;
using DaldeZo.Library.Mobile.UI.Helpers;
using DaldeZo.Library.Mobile.ViewModel;
using PopupViewModelBase = DaldeZo.Library.Mobile.ViewModel.PopupViewModelBase;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Views
{
    public class ContentPopupBase : PopupPage
    {
        public static readonly BindableProperty CancelCommandProperty =
            BindableProperty.Create(
                nameof(CancelCommand),
                typeof(ICommand),
                typeof(ContentPopupBase),
                null);

        public static readonly BindableProperty CancelTextProperty =
            BindableProperty.Create(
                nameof(CancelText),
                typeof(string),
                typeof(ContentPopupBase),
                null);

        public static readonly BindableProperty DescriptionProperty =
            BindableProperty.Create(
                nameof(Description),
                typeof(string),
                typeof(ContentPopupBase),
                null);

        public static readonly BindableProperty ValidateCommandProperty =
            BindableProperty.Create(
                nameof(ValidateCommand),
                typeof(ICommand),
                typeof(ContentPopupBase),
                null);

        public static readonly BindableProperty ValidateTextProperty =
            BindableProperty.Create(
                nameof(ValidateText),
                typeof(string),
                typeof(ContentPopupBase),
                null);

        protected bool ValidateActionWhenPopupDismissed;

        protected ContentPopupBase()
        {
            // The popup stays open when its background is tapped, so it can only be closed by code
            // or by its commands.
            CloseWhenBackgroundIsClicked = false;
        }

        public ICommand CancelCommand
        {
            get => (ICommand)GetValue(CancelCommandProperty);
            set => SetValue(CancelCommandProperty, value);
        }

        public string CancelText
        {
            get => (string)GetValue(CancelTextProperty);
            set => SetValue(CancelTextProperty, value);
        }

        public string Description
        {
            get => (string)GetValue(DescriptionProperty);
            set => SetValue(DescriptionProperty, value);
        }

        public ICommand ValidateCommand
        {
            get => (ICommand)GetValue(ValidateCommandProperty);
            set => SetValue(ValidateCommandProperty, value);
        }

        public string ValidateText
        {
            get => (string)GetValue(ValidateTextProperty);
            set => SetValue(ValidateTextProperty, value);
        }

        /// <summary>
        /// The busy toggling works as it does in the page base. A null collection means nothing is
        /// enabled or disabled.
        /// </summary>
        protected IEnumerable<View> ViewsToDisableWhenBusy { get; set; }

        protected virtual void UpdateCancelCommand() { }

        protected virtual void UpdateCancelText() { }

        protected virtual void UpdateDescription() { }

        /// <summary>
        /// For example, when IsBusy is true every listed view has IsEnabled set to false, and when
        /// it is false they are all set back to true.
        /// </summary>
        protected virtual void UpdateIsBusy()
        {
            if (ViewsToDisableWhenBusy != null)
            {
                foreach (var view in ViewsToDisableWhenBusy)
                {
                    view.IsEnabled = !IsBusy;
                }
            }
        }

        protected virtual void UpdateTitle() { }

        protected virtual void UpdateValidateCommand() { }

        protected virtual void UpdateValidateText() { }

        /// <summary>
        /// This runs on every appearance, whatever the view model's IsInitialized value.
        /// </summary>
        protected override void OnAppearing()
        {
            if (this.TryGetViewModel(out IViewModel? vm))
            {
                vm.StartCommand?.ExecuteIfPossible();
            }
        }

        /// <summary>
        /// With CloseWhenBackgroundIsClicked false (the default), this returns true, so the press
        /// is treated as handled and the popup stays. When it is true, this returns false and the
        /// default handling runs.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return !CloseWhenBackgroundIsClicked;
        }

        protected override void OnDisappearing()
        {
            if (this.TryGetViewModel(out IViewModel? vm))
            {
                vm.StopCommand?.ExecuteIfPossible();
            }
        }

        protected override void OnPropertyChanged(string? propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // Each case returns after its hook. Names not listed here get only the base handling.
            switch (propertyName)
            {
                case nameof(IsBusy):
                    UpdateIsBusy();
                    return;

                case nameof(Title):
                    UpdateTitle();
                    return;

                case nameof(Description):
                    UpdateDescription();
                    return;

                case nameof(ValidateCommand):
                    UpdateValidateCommand();
                    return;

                case nameof(ValidateText):
                    UpdateValidateText();
                    return;

                case nameof(CancelCommand):
                    UpdateCancelCommand();
                    return;

                case nameof(CancelText):
                    UpdateCancelText();
                    return;
            }
        }

        /// <summary>
        /// ValidateText and CancelText are not bound here. They keep their null defaults unless
        /// they are set somewhere else.
        /// </summary>
        protected void BindViewModel<T>(params object[] parameters)
           where T : PopupViewModelBase
        {
            var viewModel = Injector.GetInstance<T>(parameters);
            // Set before the bindings, because the path-only bindings read from the current
            // binding context.
            BindingContext = viewModel;

            SetBinding(TitleProperty, new Binding(nameof(viewModel.Title)));
            SetBinding(DescriptionProperty, new Binding(nameof(viewModel.Description)));
            SetBinding(ValidateCommandProperty, new Binding(nameof(viewModel.ValidateCommand)));
            SetBinding(CancelCommandProperty, new Binding(nameof(viewModel.CancelCommand)));
        }
    }
}
