/*
 * Base Xamarin.Forms page that mirrors the state of its page view model into bindable properties
 * and turns changes to them into overridable hooks. When the binding context is an IPageViewModel,
 * OnBindingContextChanged binds page properties to view model paths of the same name. Each
 * resulting change reaches OnPropertyChanged, which dispatches by property name to a virtual
 * On…Changed method. Appearing hands Parameter to TryLaunchViewModel and disappearing calls
 * TryStopViewModel. The hardware back button is routed to the view model's commands, and sub view
 * models are tracked through collection change notifications.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Input;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.NewViewModel;
using DaldeZo.Library.Mobile.UI.Helpers;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.NewViews
{

    /// <summary>
    /// Derived pages customise behaviour by overriding the virtual hooks; all of them are empty
    /// here except OnViewStateChanged.
    /// </summary>
    public abstract class PageBase : ContentPage
    {
        /// <summary>
        /// Registered under the name "ResizeContentToKeyboardVisibility", so that string is what
        /// OnPropertyChanged receives for it; unlike most properties here it is not bound in
        /// OnBindingContextChanged.
        /// </summary>
        public static readonly BindableProperty AdaptContentToKeyboardVisibilityProperty = BindableProperty.Create("ResizeContentToKeyboardVisibility", typeof(bool), typeof(PageBase), null, BindingMode.TwoWay);

        public static readonly BindableProperty BackCommandProperty = BindableProperty.Create("BackCommand", typeof(ICommand), typeof(PageBase), null, BindingMode.TwoWay);
        
        public static readonly BindableProperty CloseCommandProperty = BindableProperty.Create("CloseCommand", typeof(ICommand), typeof(PageBase), null, BindingMode.TwoWay);

        /// <summary>
        /// Nullable so that null, the default, can be told apart from an explicit false; it is also
        /// left unbound by OnBindingContextChanged.
        /// </summary>
        public static readonly BindableProperty IsCloseButtonVisibleProperty = BindableProperty.Create("IsCloseButtonVisible", typeof(bool?), typeof(PageBase), null, BindingMode.TwoWay);

        public static readonly BindableProperty IsInitializedProperty = BindableProperty.Create("IsInitialized", typeof(bool), typeof(PageBase), null, BindingMode.TwoWay);

        public static readonly BindableProperty SubViewModelsProperty = BindableProperty.Create("SubViewModels", typeof(ObservableCollection<IViewModel>), typeof(PageBase), null, BindingMode.TwoWay);

        /// <summary>
        /// Typed as Enum so a view model can use any enum; the member's name becomes the visual
        /// state name in OnViewStateChanged.
        /// </summary>
        public static readonly BindableProperty ViewStateProperty = BindableProperty.Create("ViewState", typeof(Enum), typeof(PageBase), null, BindingMode.TwoWay);

        public ICommand BackCommand
        {
            get
            {
                return (ICommand)this.GetValue(PageBase.BackCommandProperty);
            }
            set
            {
                this.SetValue(PageBase.BackCommandProperty, value);
            }
        }

        public ICommand CloseCommand
        {
            get
            {
                return (ICommand)this.GetValue(PageBase.CloseCommandProperty);
            }
            set
            {
                this.SetValue(PageBase.CloseCommandProperty, value);
            }
        }

        public bool? IsCloseButtonVisible
        {
            get
            {
                return (bool?)this.GetValue(PageBase.IsCloseButtonVisibleProperty);
            }
            set
            {
                this.SetValue(PageBase.IsCloseButtonVisibleProperty, value);
            }
        }

        public bool IsInitialized
        {
            get
            {
                return (bool)this.GetValue(PageBase.IsInitializedProperty);
            }
            set
            {
                this.SetValue(PageBase.IsInitializedProperty, value);
            }
        }

        /// <summary>
        /// A plain CLR property, not bindable, so it raises no change hook; its current value is
        /// passed on at every appearance.
        /// </summary>
        public object? Parameter { get; set; }

        public bool ResizeContentToKeyboardVisibility
        {
            get
            {
                return (bool)this.GetValue(PageBase.AdaptContentToKeyboardVisibilityProperty);
            }
            set
            {
                this.SetValue(PageBase.AdaptContentToKeyboardVisibilityProperty, value);
            }
        }

        public ObservableCollection<IViewModel> SubViewModels
        {
            get
            {
                return (ObservableCollection<IViewModel>)this.GetValue(PageBase.SubViewModelsProperty);
            }
            set
            {
                this.SetValue(PageBase.SubViewModelsProperty, value);
            }
        }

        public Enum ViewState
        {
            get
            {
                return (Enum)this.GetValue(PageBase.ViewStateProperty);
            }
            set
            {
                this.SetValue(PageBase.ViewStateProperty, value);
            }
        }

        /// <summary>
        /// Null when there is no binding context or it does not implement IPageViewModel, so every
        /// user of it checks for null first.
        /// </summary>
        protected IPageViewModel? PageViewModel
        {
            get
            {
                return this.BindingContext as IPageViewModel;
            }
        }

        protected virtual void OnBackCommandChanged()
        {
        }

        protected virtual void OnCloseCommandChanged()
        {
        }

        protected virtual void OnIsBusyChanged()
        {
        }

        protected virtual void OnIsCloseButtonVisibleChanged()
        {
        }

        protected virtual void OnIsInitializedChanged()
        {
        }

        protected virtual void OnSubViewModelAdded(IViewModel viewModel)
        {
        }

        protected virtual void OnSubViewModelRemoved(IViewModel viewModel)
        {
        }

        protected virtual void OnTitleChanged()
        {
        }

        protected virtual void OnViewStateChanged()
        {
            Enum viewState = this.ViewState;
            // Skips the visual state change when ViewState is null; for example, a value of
            // SomeState.Loading calls GoToState with "Loading".
            if (((viewState != null) ? viewState.ToString() : null) != null)
            {
                VisualStateManager.GoToState(this, this.ViewState.ToString());
            }
        }
        protected override void OnAppearing()
        {
            // Runs on every appearance, so a page that disappears and reappears launches again
            // with whatever Parameter holds then.
            this.TryLaunchViewModel(this.Parameter);
        }

        /// <summary>
        /// Returning true marks the press as handled so the default back navigation does not run.
        /// BackCommand is preferred over CloseCommand when both are set, and false is returned when
        /// there is no page view model or neither command exists.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if (this.PageViewModel == null)
            {
                return false;
            }
            else if (this.PageViewModel.BackCommand != null)
            {
                this.PageViewModel.BackCommand.ExecuteIfPossible();
                return true;
            }
            else if (this.PageViewModel.CloseCommand != null)
            {
                this.PageViewModel.CloseCommand.ExecuteIfPossible();
                return true;
            }
            return false;
        }

        protected override void OnBindingContextChanged()
        {
            // The base call runs first so the new context has been applied before the bindings
            // below are created.
            base.OnBindingContextChanged();
            if (this.PageViewModel == null)
            {
                return;
            }
            // Paths resolve against the BindingContext and use each property's default TwoWay
            // mode. The Title path targets ContentPage.TitleProperty, whose change reaches
            // OnTitleChanged through the "Title" case.
            base.SetBinding(PageBase.IsInitializedProperty, new Binding("IsInitialized"));
            base.SetBinding(PageBase.ViewStateProperty, new Binding("ViewState"));
            base.SetBinding(PageBase.SubViewModelsProperty, new Binding("SubViewModels"));
            base.SetBinding(ContentPage.TitleProperty, new Binding("Title"));
            base.SetBinding(PageBase.CloseCommandProperty, new Binding("CloseCommand"));
            base.SetBinding(PageBase.BackCommandProperty, new Binding("BackCommand"));
        }

        protected override void OnDisappearing()
        {
            this.TryStopViewModel();
        }

        protected override void OnPropertyChanged(string? propertyName = null)
        {
            // The base call raises PropertyChanged before the matching hook runs, so external
            // listeners see the change first.
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "IsInitialized":
                    this.OnIsInitializedChanged();
                    break;
                // Matches the IsBusy property that Page itself defines, which is not bound in
                // OnBindingContextChanged.
                case "IsBusy":
                    this.OnIsBusyChanged();
                    break;
                case "SubViewModels":
                    this.OnSubViewModelsChanged();
                    break;
                case "ViewState":
                    this.OnViewStateChanged();
                    break;
                case "Title":
                    this.OnTitleChanged();
                    break;
                case "BackCommand":
                    this.OnBackCommandChanged();
                    break;
                case "CloseCommand":
                    this.OnCloseCommandChanged();
                    break;
                case "IsCloseButtonVisible":
                    this.OnIsCloseButtonVisibleChanged();
                    break;
                case "ResizeContentToKeyboardVisibility":
                    this.OnResizeContentToKeyboardVisibilityChanged();
                    break;
            }
        }

        private void OnResizeContentToKeyboardVisibilityChanged()
        {
        }

        /// <summary>
        /// Runs each time the SubViewModels property changes. Items already in the new collection
        /// are replayed through OnSubViewModelAdded before the collection subscription is added, so
        /// later additions are reported too; a null collection produces no hooks.
        /// </summary>
        private void OnSubViewModelsChanged()
        {
            if (this.SubViewModels == null)
            {
                return;
            }
            foreach (IViewModel viewModel in this.SubViewModels)
            {
                this.OnSubViewModelAdded(viewModel);
            }
            this.SubViewModels.CollectionChanged += this.OnSubViewModelsCollectionChanged;
        }

        /// <summary>
        /// For a Replace action both lists are filled, so the added hook for the new item runs
        /// before the removed hook for the old one. A Reset carries neither list, so no hooks run
        /// for it. The casts hold because the collection is typed to IViewModel.
        /// </summary>
        private void OnSubViewModelsCollectionChanged(object? sender, NotifyCollectionChangedEventArgs? e)
        {
            if (e == null)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (object obj in e.NewItems)
                {
                    this.OnSubViewModelAdded((IViewModel)obj);
                }
            }
            if (e.OldItems != null)
            {
                foreach (object obj2 in e.OldItems)
                {
                    this.OnSubViewModelRemoved((IViewModel)obj2);
                }
            }
        }
    }
}
