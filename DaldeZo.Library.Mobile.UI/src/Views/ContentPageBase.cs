/*
 * Links a page's lifecycle to its view model. On appearing, the page runs StartCommand while the
 * view model is not yet initialized and ResumeCommand after that. On disappearing it runs
 * StopCommand. The hardware back button runs BackCommand, or CloseCommand if there is no
 * BackCommand. BindViewModel gets a view model from the Injector, makes it the binding context,
 * and binds IsInitialized, ViewState, Title and both commands to it. A change to any of these
 * bindable properties then calls its own virtual Update hook.
 */
using DaldeZo.Library.Mobile.NewViewModel;
using DaldeZo.Library.Mobile.UI.Helpers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.ViewModel;
using PageViewModelBase = DaldeZo.Library.Mobile.ViewModel.PageViewModelBase;
using DaldeZo.Library.Mobile.DependencyInjection;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Views
{
    public class ContentPageBase : ContentPage
    {
        public static readonly BindableProperty BackCommandProperty =
            BindableProperty.Create(
                nameof(BackCommand),
                typeof(ICommand),
                typeof(ContentPageBase));

        public static readonly BindableProperty CloseCommandProperty =
            BindableProperty.Create(
                nameof(CloseCommand),
                typeof(ICommand),
                typeof(ContentPageBase));

        /// <summary>
        /// Nullable, so that an unset value stays distinct from false.
        /// </summary>
        public static readonly BindableProperty IsCloseButtonVisibleProperty =
            BindableProperty.Create(
                nameof(IsCloseButtonVisible),
                typeof(bool?),
                typeof(ContentPageBase));

        public static readonly BindableProperty IsInitializedProperty =
            BindableProperty.Create(
                nameof(IsInitialized),
                typeof(bool),
                typeof(ContentPageBase));

        public static readonly BindableProperty ViewStateProperty =
            BindableProperty.Create(
                nameof(ViewState),
                typeof(System.Enum),
                typeof(ContentPageBase),
                null);

        public ICommand BackCommand
        {
            get => (ICommand)GetValue(BackCommandProperty);
            set => SetValue(BackCommandProperty, value);
        }

        public ICommand CloseCommand
        {
            get => (ICommand)GetValue(CloseCommandProperty);
            set => SetValue(CloseCommandProperty, value);
        }

        public bool? IsCloseButtonVisible
        {
            get => (bool?)GetValue(IsCloseButtonVisibleProperty);
            set => SetValue(IsCloseButtonVisibleProperty, value);
        }

        public bool IsInitialized
        {
            get => (bool)GetValue(IsInitializedProperty);
            set => SetValue(IsInitializedProperty, value);
        }

        public System.Enum ViewState
        {
            get => (System.Enum)GetValue(ViewStateProperty);
            set => SetValue(ViewStateProperty, value);
        }

        /// <summary>
        /// These views have IsEnabled set to the inverse of IsBusy. When this is null, nothing is
        /// toggled.
        /// </summary>
        protected IEnumerable<View> ViewsToDisableWhenBusy { get; set; }

        protected virtual void UpdateBackCommand() { }

        protected virtual void UpdateCloseCommand() { }

        /// <summary>
        /// When IsBusy becomes true, every listed view is disabled. When it becomes false, every
        /// listed view is enabled again, including any that a subclass had disabled for some other
        /// reason.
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

        protected virtual void UpdateIsCloseButtonVisible() { }

        protected virtual void UpdateIsInitialized() { }

        protected virtual void UpdateTitle() { }

        protected virtual void UpdateViewState() { }

        protected override void OnAppearing()
        {
            // If no view model is found, no lifecycle command runs.
            if (this.TryGetViewModel(out IViewModel? vm))
            {
                if (!vm.IsInitialized)
                {
                    // The null-conditional skips a view model that has no StartCommand.
                    vm.StartCommand?.ExecuteIfPossible();
                }
                else
                {
                    vm.ResumeCommand?.ExecuteIfPossible();
                }
            }
        }

        /// <summary>
        /// Returning true tells Xamarin.Forms the press was handled, so its default back handling
        /// does not run. The method returns true as soon as either command is non-null, whatever
        /// ExecuteIfPossible does with that command.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if (this.TryGetViewModel(out PageViewModelBase? viewModel))
            {
                if (viewModel.BackCommand != null)
                {
                    viewModel.BackCommand.ExecuteIfPossible();
                    return true;
                }
                else if (viewModel.CloseCommand != null)
                {
                    viewModel.CloseCommand.ExecuteIfPossible();
                    return true;
                }
            }

            // With no matching view model and no command, the platform's default back behaviour
            // applies.
            return false;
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

            // Each case returns after its hook, so one notification calls at most one hook. Any
            // other name gets only the base handling.
            switch (propertyName)
            {
                case nameof(IsInitialized):
                    UpdateIsInitialized();
                    return;

                case nameof(IsBusy):
                    UpdateIsBusy();
                    return;

                case nameof(ViewState):
                    UpdateViewState();
                    return;

                case nameof(Title):
                    UpdateTitle();
                    return;

                case nameof(BackCommand):
                    UpdateBackCommand();
                    return;

                case nameof(CloseCommand):
                    UpdateCloseCommand();
                    return;

                case nameof(IsCloseButtonVisible):
                    UpdateIsCloseButtonVisible();
                    return;
            }
        }

        /// <summary>
        /// The parameters are passed to Injector.GetInstance. IsCloseButtonVisible is not bound
        /// here.
        /// </summary>
        protected void BindViewModel<T>(params object[] parameters)
            where T : PageViewModelBase
        {
            var viewModel = Injector.GetInstance<T>(parameters);
            // The binding context has to be set before SetBinding so that the path-only bindings
            // below read from this view model.
            BindingContext = viewModel;

            SetBinding(IsInitializedProperty, new Binding(nameof(viewModel.IsInitialized)));
            SetBinding(ViewStateProperty, new Binding(nameof(viewModel.ViewState)));
            SetBinding(TitleProperty, new Binding(nameof(viewModel.Title)));
            SetBinding(CloseCommandProperty, new Binding(nameof(viewModel.CloseCommand)));
            SetBinding(BackCommandProperty, new Binding(nameof(viewModel.BackCommand)));
        }
    }
}
