/*
 * Builds and switches the home screen's content. As each sub-view-model is added,
 * OnSubViewModelAdded creates its view and keeps it in a field. OnViewStateChanged later picks
 * which of three content groups is shown in ContentGrid: the map layout, the administrative view
 * or the e-fleet view. The map layout is an AbsoluteLayout that stacks the map, the on-demand
 * button row, the current booking card and, in the on-demand state, the carousel. Creation order
 * matters: the current booking card is placed into _mapLayout, so the map view model must arrive
 * first, and the map states rely on the on-demand button and carousel views already existing.
 */
using FenteVel.Mobile.Features.Administrative;
using FenteVel.Mobile.Features.Bookings.CurrentBooking;
using FenteVel.Mobile.Features.EFleet;
using FenteVel.Mobile.Features.Home;
using FenteVel.Mobile.Features.Map;
using FenteVel.Mobile.Features.OnDemand;
using FenteVel.Mobile.Features.OnDemand.Carousel;
using FenteVel.Mobile.UI.Common.Page;
using FenteVel.Mobile.UI.Feature.Administrative;
using FenteVel.Mobile.UI.Feature.Bookings.CurrentBooking;
using FenteVel.Mobile.UI.Feature.EFleet;
using FenteVel.Mobile.UI.Feature.Map;
using FenteVel.Mobile.UI.Feature.OnDemand.Carousel;
using FenteVel.Mobile.UI.Helper;
using DaldeZo.Library.Mobile.NewViewModel;
using DaldeZo.Library.Mobile.UI.Controls;
using DaldeZo.Library.Mobile.UI.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Home
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomePage : CardPage<HomePageViewModel>
    {
        /// <summary>
        /// Right margin of the call button and the on-demand button.
        /// </summary>
        private const int CardHorizontalMargin = 20;

        /// <summary>
        /// Used both as the call button's bottom margin and as the current booking card's left
        /// margin.
        /// </summary>
        private const int StickyHorizontalMargin = 5;

        /// <summary>
        /// Gap between stacked views: the bottom margin of the booking card and the carousel, and
        /// the top margin of the on-demand button.
        /// </summary>
        private const int VerticalMargin = 10;

        /// <summary>
        /// Call button that becomes the title content only in the administrative state; it shares
        /// the administrative view model.
        /// </summary>
        private RenvatorImageButton _administrativeImageButton;

        private AdministrativeView _administrativeView;

        private CurrentBookingView _currentBookingView;

        private EFleetView _eFleetView;

        /// <summary>
        /// Container for every map-state view, created in CreateMapViews; it stays null until the
        /// map view model is added, and the view-state methods check for that.
        /// </summary>
        private AbsoluteLayout _mapLayout;

        private StretchingCircleButton _onDemandBookingButton;

        private OnDemandCarousel _onDemandCarousel;

        /// <summary>
        /// Full-width row that holds the on-demand button in its right-hand column;
        /// AddOnDemandButtonIfNeeded places it on the map.
        /// </summary>
        private Grid _onDemandGrid;

        public HomePage() => InitializeComponent();

        // Disable going back
        protected override bool OnBackButtonPressed() => true;

        /// <summary>
        /// Each known sub-view-model type gets its view built here, and any other type is ignored.
        /// The map view and the current booking card go into _mapLayout at once; the other views
        /// wait in fields until a view state shows or places them.
        /// </summary>
        protected override void OnSubViewModelAdded(IViewModel viewModel)
        {
            switch(viewModel)
            {
                case MapViewModel mapViewModel:
                    CreateMapViews(mapViewModel);
                    break;

                case AdministrativeViewModel administrativeViewModel:
                    CreateAdministrativeViews(administrativeViewModel);
                    break;

                case CurrentBookingViewModel currentBookingViewModel:
                    CreateCurrentBookingView(currentBookingViewModel);
                    break;

                case EFleetViewModel eFleetViewModel:
                    CreateEFleetViews(eFleetViewModel);
                    break;

                case OnDemandButtonViewModel onDemandButtonViewModel:
                    CreateOnDemandButtonView(onDemandButtonViewModel);
                    break;

                case OnDemandCarouselViewModel onDemandCarouselViewModel:
                    CreateOnDemandCarouselView(onDemandCarouselViewModel);
                    break;
            }
        }

        protected override void OnViewStateChanged()
        {
            base.OnViewStateChanged();

            // If ViewState is not a HomeViewState, or is a value not listed below, the shown
            // content stays as it was.
            if (ViewState is HomeViewState state)
            {
                switch (state)
                {
                    case HomeViewState.MapParkings:
                    case HomeViewState.MapOnDemandVehicles:
                        SetMapViewState(state);
                        break;

                    case HomeViewState.Administrative:
                        SetAdministrativeViewState();
                        break;

                    case HomeViewState.EFleet:
                        SetEFleetViewState();
                        break;
                }
            }
        }

        protected override void SetCardSafeArea()
        {
            base.SetCardSafeArea();

            // The on-demand row sits at the safe area delta, so it is placed only in the two map
            // states, and only once the map layout and the on-demand button exist: SetCardSafeArea
            // may run before they are created.
            if (ViewState is HomeViewState homeViewState &&
                (homeViewState == HomeViewState.MapParkings || homeViewState == HomeViewState.MapOnDemandVehicles) &&
                _mapLayout != null && _onDemandBookingButton != null)
            {
                AddOnDemandButtonIfNeeded();
            }
        }

        /// <summary>
        /// x and width are proportional, so x 0 and width 1 span the full layout width. y and
        /// height are absolute, which puts the row CardSafeAreaDelta units from the top at the
        /// button's requested height; a HeightRequest left at -1 counts as AbsoluteLayout.AutoSize.
        /// </summary>
        private void AddOnDemandButtonIfNeeded() => _mapLayout.AddIfNeeded(
            _onDemandGrid,
            AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.WidthProportional,
            new Rectangle(
                x: 0,
                y: CardSafeAreaDelta,
                width: 1,
                height: _onDemandBookingButton.HeightRequest));

        private void CreateAdministrativeViews(AdministrativeViewModel administrativeViewModel)
        {
            _administrativeView = new AdministrativeView
            {
                BindingContext = administrativeViewModel
            };

            // Thickness is left, top, right, bottom: the button sits 20 from the right edge, with
            // 9 above and 5 below.
            _administrativeImageButton = new RenvatorImageButton
            {
                Margin = new Thickness(0, 9, CardHorizontalMargin, StickyHorizontalMargin),
                HorizontalOptions = LayoutOptions.End,
                BindingContext = administrativeViewModel,
                Source = "resource://FenteVel.Mobile.Image.Phone.svg?assembly=FenteVel.Mobile",
                Style = RenvatorImageButtonStyleHelper.MenuImageButtonStyle,
                VerticalOptions = LayoutOptions.Center
            };
            // Visibility and command come from the administrative view model, so the call button
            // hides itself when IsCallButtonVisible is false, even while it is the title content.
            _administrativeImageButton.SetBinding(VisualElement.IsVisibleProperty, nameof(AdministrativeViewModel.IsCallButtonVisible));
            _administrativeImageButton.SetBinding(RenvatorImageButton.CommandProperty, nameof(AdministrativeViewModel.CallCommand), BindingMode.OneWay);
        }

        private void CreateCurrentBookingView(CurrentBookingViewModel currentBookingViewModel)
        {
            _currentBookingView = new CurrentBookingView
            {
                Margin = new Thickness(StickyHorizontalMargin, 0, 0, VerticalMargin),
                BindingContext = currentBookingViewModel
            };

            // Relies on _mapLayout already existing. A proportional position with y 1 anchors the
            // card's bottom to the layout's bottom at full width; the height is the card's
            // HeightRequest, or AutoSize if that is left at -1.
            _mapLayout.AddIfNeeded(
                _currentBookingView,
                AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional,
                new Rectangle(
                    x: 0,
                    y: 1,
                    width: 1,
                    height: _currentBookingView.HeightRequest));
        }

        private void CreateEFleetViews(EFleetViewModel eFleetViewModel)
        {
            _eFleetView = new EFleetView
            {
                BindingContext = eFleetViewModel
            };
        }

        private void CreateMapViews(MapViewModel mapViewModel)
        {
            _mapLayout = new AbsoluteLayout();

            MapView mapView = new MapView
            {
                BindingContext = mapViewModel
            };

            // All flags are proportional, so the rectangle 0, 0, 1, 1 makes the map fill the whole
            // layout beneath the views added after it.
            _mapLayout.AddIfNeeded(
                mapView,
                AbsoluteLayoutFlags.All,
                new Rectangle(x: 0, y: 0, width: 1, height: 1));
        }

        private void CreateOnDemandButtonView(OnDemandButtonViewModel onDemandButtonViewModel)
        {
            _onDemandBookingButton = new StretchingCircleButton()
            {
                BindingContext = onDemandButtonViewModel,
                ButtonBackgroundColor = ColorsDictionaryHelper.LightBackgroundColor,
                TextColor = ColorsDictionaryHelper.LightPrimaryTextColor,
                TextStyle = Application.Current.Resources.TryGetValue<Style>("SecondaryTextStyle"),
                Margin = new Thickness(0, VerticalMargin, CardHorizontalMargin, 0),
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center
            };

            // The star first column takes the spare width and the Auto second column fits the
            // button, which pushes the button to the right edge.
            _onDemandGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition
                    {
                        Width = GridLength.Star
                    },
                    new ColumnDefinition
                    {
                        Width = GridLength.Auto
                    },
                },
                RowDefinitions =
                {
                    new RowDefinition
                    {
                        Height = GridLength.Auto
                    }
                },
                BindingContext = PageViewModel.MapViewModel
            };

            // The grid binds to the map view model rather than the button's. The row is visible
            // only when on-demand is available, and the button inside it also needs
            // CanSwitchOnDemandState to be true.
            _onDemandGrid.SetBinding(IsVisibleProperty, nameof(MapViewModel.IsOnDemandAvailable));

            // Button
            _onDemandBookingButton.SetBinding(StretchingCircleButton.TextProperty, nameof(OnDemandButtonViewModel.Text));
            _onDemandBookingButton.SetBinding(StretchingCircleButton.ImageSourceProperty, nameof(OnDemandButtonViewModel.ImageSource));
            _onDemandBookingButton.SetBinding(StretchingCircleButton.IsStretchedProperty, nameof(OnDemandButtonViewModel.IsButtonStretched));
            _onDemandBookingButton.SetBinding(StretchingCircleButton.CommandProperty, nameof(OnDemandButtonViewModel.TapCommand), BindingMode.OneWay);
            _onDemandBookingButton.SetBinding(IsVisibleProperty, nameof(OnDemandButtonViewModel.CanSwitchOnDemandState));

            // Add
            _onDemandGrid.Children.Add(_onDemandBookingButton, left: 1, top: 0);
        }

        private void CreateOnDemandCarouselView(OnDemandCarouselViewModel onDemandCarouselViewModel)
        {
            // Kept only in a field; SetMapOnDemandVehiclesViewState later places it at the bottom
            // of the map layout.
            _onDemandCarousel = new OnDemandCarousel
            {
                Margin = new Thickness(0, 0, 0, VerticalMargin),
                BindingContext = onDemandCarouselViewModel
            };
        }

        /// <summary>
        /// Views are only hidden, not removed from ContentGrid, so ShowSubView can reuse them;
        /// fields that are still null are skipped.
        /// </summary>
        private void HideSubViews()
        {
            if (_mapLayout != null)
            {
                _mapLayout.IsVisible = false;
            }

            if (_administrativeView != null)
            {
                _administrativeView.IsVisible = false;
            }

            if (_eFleetView != null)
            {
                _eFleetView.IsVisible = false;
            }
        }

        #region ViewState

        /// <summary>
        /// Does nothing until the administrative view exists, so the content shown before stays
        /// visible.
        /// </summary>
        private void SetAdministrativeViewState()
        {
            if (_administrativeView == null)
            {
                return;
            }

            // Unlike the map states, the administrative and e-fleet states use the card safe area.
            UseCardSafeArea = true;
            TitleContent = _administrativeImageButton;
            ShowSubView(_administrativeView);
        }

        private void SetEFleetViewState()
        {
            if (_eFleetView == null)
            {
                return;
            }

            UseCardSafeArea = true;
            // Clears the call button that the administrative state may have set as the title.
            TitleContent = null;
            ShowSubView(_eFleetView);
        }

        /// <summary>
        /// Relies on the carousel already being created. It is anchored to the bottom edge at full
        /// width, the same place as the current booking card.
        /// </summary>
        private void SetMapOnDemandVehiclesViewState() => _mapLayout.AddIfNeeded(
            _onDemandCarousel,
            AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional,
            new Rectangle(x: 0, y: 1, width: 1, height: _onDemandCarousel.HeightRequest));

        private void SetMapParkingsViewState()
        {
            // Removes the carousel only when it is a child, so entering the parkings state without
            // it shown changes nothing.
            if (_mapLayout.Children.Contains(_onDemandCarousel))
            {
                _mapLayout.Children.Remove(_onDemandCarousel);
            }
        }

        /// <summary>
        /// Example: going from MapOnDemandVehicles to MapParkings shows the same layout again,
        /// places the on-demand row and removes the carousel; going back adds the carousel again.
        /// </summary>
        private void SetMapViewState(HomeViewState viewState)
        {
            if (_mapLayout == null)
            {
                return;
            }

            UseCardSafeArea = false;
            TitleContent = null;
            ShowSubView(_mapLayout);

            // Needs the on-demand grid and button to be built already. It runs on every map state,
            // so the row gets placed even when SetCardSafeArea ran before _mapLayout existed.
            AddOnDemandButtonIfNeeded();

            switch (viewState)
            {
                case HomeViewState.MapOnDemandVehicles:
                    SetMapOnDemandVehiclesViewState();
                    break;

                case HomeViewState.MapParkings:
                    SetMapParkingsViewState();
                    break;
            }
        }

        /// <summary>
        /// Every other content view is hidden first. The chosen view joins ContentGrid the first
        /// time it is shown and afterwards is only made visible.
        /// </summary>
        private void ShowSubView(View subView)
        {
            HideSubViews();

            if (!ContentGrid.Children.Contains(subView))
            {
                ContentGrid.Children.Add(subView);
            }

            subView.IsVisible = true;
        }

        #endregion ViewState
    }
}
