/*
 * Wraps a header segmented control and a content host, showing one view from Views at a time,
 * chosen by SelectedIndex. Most bindable properties forward their new value to the header or the
 * content host through their change callbacks. Selecting a header item sets SelectedIndex, and
 * UpdateSelectedIndex then fades the chosen view in. Replacing Views shows the view at the current
 * index without animation, then raises OnViewsChanged and runs OnViewsChangedCommand with that
 * view. Titles become the header's items, and the header is shown only when there are at least
 * two.
 */
using FenteVel.Mobile.Model;
using FenteVel.Mobile.UI.Control.SegmentedControl;
using DaldeZo.Library.Mobile.Command;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Control.SegmentedControlView
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [ContentProperty(nameof(Views))]
    public partial class SegmentedControlView : ContentView
    {
        /// <summary>
        /// Signature of OnViewsChanged; it receives the view that UpdateViews has just placed in
        /// the content host.
        /// </summary>
        public delegate void OnViewsChangedHandler(View viewChanged);

        #region Constructor(s)

        /// <summary>
        /// Every change callback below dereferences HeaderSegmentedControl or ContentView, so
        /// properties can be forwarded only once InitializeComponent has created those elements.
        /// </summary>
        public SegmentedControlView()
        {
            InitializeComponent();
        }

        #endregion Constructor(s)

        #region Public Properties

        public Thickness HeaderMargin
        {
            get => (Thickness)GetValue(HeaderMarginProperty);
            set => SetValue(HeaderMarginProperty, value);
        }

        public TextAlignment HorizontalTextAlignment
        {
            get => (TextAlignment)GetValue(HorizontalTextAlignmentProperty);
            set => SetValue(HorizontalTextAlignmentProperty, value);
        }

        /// <summary>
        /// Has no change callback; the command is read only when UpdateViews runs, so assigning it
        /// later does not replay an earlier Views change.
        /// </summary>
        public ICommand OnViewsChangedCommand
        {
            get => (ICommand)GetValue(OnViewsChangedCommandProperty);
            set => SetValue(OnViewsChangedCommandProperty, value);
        }

        public LayoutOptions SegmentedControlHorizontalOptions
        {
            get => (LayoutOptions)GetValue(SegmentedControlHorizontalOptionsProperty);
            set => SetValue(SegmentedControlHorizontalOptionsProperty, value);
        }

        public Style SegmentedControlLabelStyle
        {
            get => (Style)GetValue(SegmentedControlLabelStyleProperty);
            set => SetValue(SegmentedControlLabelStyleProperty, value);
        }

        /// <summary>
        /// Not a bindable property: it reads and writes the header's value directly, so it cannot
        /// be the target of a binding and has no change callback.
        /// </summary>
        public SegmentedControlType SegmentedControlType
        {
            get => HeaderSegmentedControl.SegmentedControlType;
            set => HeaderSegmentedControl.SegmentedControlType = value;
        }

        public LayoutOptions SegmentedControlVerticalOptions
        {
            get => (LayoutOptions)GetValue(SegmentedControlVerticalOptionsProperty);
            set => SetValue(SegmentedControlVerticalOptionsProperty, value);
        }

        /// <summary>
        /// Defaults to 0, and the binding mode is OneWay, so an index set by a header tap is not
        /// pushed back to a bound source unless the binding itself asks for TwoWay.
        /// </summary>
        public int SelectedIndex
        {
            get => (int)GetValue(SelectedIndexProperty);
            set => SetValue(SelectedIndexProperty, value);
        }

        public Color SelectedItemColor
        {
            get => (Color)GetValue(SelectedItemColorProperty);
            set => SetValue(SelectedItemColorProperty, value);
        }

        public Color SelectedItemFirstGradientColor
        {
            get => (Color)GetValue(SelectedItemFirstGradientColorProperty);
            set => SetValue(SelectedItemFirstGradientColorProperty, value);
        }

        public Color SelectedItemSecondGradientColor
        {
            get => (Color)GetValue(SelectedItemSecondGradientColorProperty);
            set => SetValue(SelectedItemSecondGradientColorProperty, value);
        }

        public Color SelectedTextColor
        {
            get => (Color)GetValue(SelectedTextColorProperty);
            set => SetValue(SelectedTextColorProperty, value);
        }

        /// <summary>
        /// The list is copied when assigned, so adding to or removing from the same list instance
        /// later does not reach the header; assign a new list instead.
        /// </summary>
        public IList<string> Titles
        {
            get => (IList<string>)GetValue(TitlesProperty);
            set => SetValue(TitlesProperty, value);
        }

        public Color UnselectedTextColor
        {
            get => (Color)GetValue(UnselectedTextColorProperty);
            set => SetValue(UnselectedTextColorProperty, value);
        }

        public TextAlignment VerticalTextAlignment
        {
            get => (TextAlignment)GetValue(VerticalTextAlignmentProperty);
            set => SetValue(VerticalTextAlignmentProperty, value);
        }

        public Thickness ViewMargin
        {
            get => (Thickness)GetValue(ViewMarginProperty);
            set => SetValue(ViewMarginProperty, value);
        }

        /// <summary>
        /// Child elements written inside this control in XAML go to this property. The callback
        /// fires only when a different list is assigned, so mutating the current list leaves the
        /// content host unchanged.
        /// </summary>
        public IList<View> Views
        {
            get => (IList<View>)GetValue(ViewsProperty);
            set => SetValue(ViewsProperty, value);
        }

        #endregion Public Properties

        /// <summary>
        /// Raised only from UpdateViews, not when the selection changes through SelectedIndex.
        /// </summary>
        public event OnViewsChangedHandler OnViewsChanged;

        /// <summary>
        /// Turns a header selection into a SelectedIndex change. If the index equals the current
        /// one, no change callback fires and the content is left as it is.
        /// </summary>
        private void OnItemSelectedHandler(object sender, SelectedItemEventArgs e)
        {
            // Null event args are ignored, so the index stays as it was.
            if (e != null)
                SelectedIndex = e.SelectedItemIndex;
        }

        #region Private/Protected Methods

        /// <summary>
        /// A margin equal to default(Thickness), all sides zero, is not forwarded. Setting
        /// ViewMargin or HeaderMargin back to zero therefore leaves the previous non-zero margin in
        /// place.
        /// </summary>
        private static void UpdateHeaderMargin(BindableObject bindable, object oldValue, object newValue)
        {
            var segmentedControl = (SegmentedControlView)bindable;
            var newmargin = (Thickness)newValue;
            if (newmargin != default(Thickness))
                segmentedControl.HeaderSegmentedControl.Margin = newmargin;
        }

        /// <summary>
        /// The alignment and layout-option callbacks forward every value, defaults included, with
        /// no filtering.
        /// </summary>
        private static void UpdateHorizontalTextAlignment(BindableObject bindable, object oldValue, object newValue)
        {
            var segmentedControl = (SegmentedControlView)bindable;
            var newHorizontalTextAlignment = (TextAlignment)newValue;
            segmentedControl.HeaderSegmentedControl.HorizontalTextAlignment = newHorizontalTextAlignment;
        }

        private static void UpdateSegmentedControlHorizontalOptions(BindableObject bindable, object oldValue, object newValue)
        {
            var segmentedControl = (SegmentedControlView)bindable;
            var newHorizontalOptions = (LayoutOptions)newValue;
            segmentedControl.HeaderSegmentedControl.HorizontalOptions = newHorizontalOptions;
        }

        /// <summary>
        /// A null style is skipped, so clearing this property keeps the header's last label style.
        /// </summary>
        private static void UpdateSegmentedControlLabelStyle(BindableObject bindable, object oldValue, object newValue)
        {
            var segmentedControl = (SegmentedControlView)bindable;
            var newLabelStyle = (Style)newValue;
            if (newLabelStyle != null)
                segmentedControl.HeaderSegmentedControl.LabelStyle = newLabelStyle;
        }

        private static void UpdateSegmentedControlVerticalOptions(BindableObject bindable, object oldValue, object newValue)
        {
            var segmenteControl = (SegmentedControlView)bindable;
            var newVerticalOptions = (LayoutOptions)newValue;
            segmenteControl.HeaderSegmentedControl.VerticalOptions = newVerticalOptions;
        }

        /// <summary>
        /// Runs only when the index actually changes, so the initial default of 0 never reaches
        /// here; the first view is shown by UpdateViews instead. Declared async void, so the
        /// bindable property setter returns before the fade animations finish.
        /// </summary>
        private static async void UpdateSelectedIndex(BindableObject bindable, object oldValue, object newValue)
        {
            var instance = (SegmentedControlView)bindable;
            var newInt = (int)newValue;

            // If Views is null, Count is null and the comparison is false, so nothing happens.
            // Example: with 3 views, an index of 3 or -1 is ignored and the current content stays
            // visible.
            if (newInt >= 0 && newInt < instance.Views?.Count)
            {
                // The incoming view is dimmed to 0.3 beforehand, so that when it replaces the
                // faded-out content it appears at the same opacity and the swap shows no jump.
                instance.Views[newInt].Opacity = 0.3;

                // Fades the current content to 0.3 over 100 ms. The swap waits for this to finish,
                // so the whole transition takes about 200 ms.
                await instance.ContentView.Content.FadeTo(0.3, 100);

                // The replaced view stays at 0.3 opacity. If it is selected again, the opacity
                // assignment above sets it to 0.3 once more before it is faded back to 1.
                instance.ContentView.Content = instance.Views[newInt];

                await instance.ContentView.Content.FadeTo(1, 100);
            }
        }

        /// <summary>
        /// The four color callbacks skip a value equal to default(Color), so assigning that value
        /// cannot reset a color the header already has.
        /// </summary>
        private static void UpdateSelectedItemColor(BindableObject bindable, object oldValue, object newValue)
        {
            var segmentedControl = (SegmentedControlView)bindable;
            var newColor = (Color)newValue;
            if (newColor != default(Color))
                segmentedControl.HeaderSegmentedControl.SelectedItemColor = newColor;
        }

        private static void UpdateSelectedItemFirstGradientColor(BindableObject bindable, object oldValue, object newValue)
        {
            var segmentedControl = (SegmentedControlView)bindable;
            var newColor = (Color)newValue;
            if (newColor != default(Color))
                segmentedControl.HeaderSegmentedControl.SelectedItemFirstGradientColor = newColor;
        }

        private static void UpdateSelectedItemSecondGradientColor(BindableObject bindable, object oldValue, object newValue)
        {
            var segmentedControl = (SegmentedControlView)bindable;
            var newColor = (Color)newValue;
            if (newColor != default(Color))
                segmentedControl.HeaderSegmentedControl.SelectedItemSecondGradientColor = newColor;
        }

        private static void UpdateSelectedTextColor(BindableObject bindable, object oldValue, object newValue)
        {
            var segmentedControl = (SegmentedControlView)bindable;
            var newColor = (Color)newValue;
            if (newColor != default(Color))
                segmentedControl.HeaderSegmentedControl.SelectedTextColor = newColor;
        }

        /// <summary>
        /// A null list is ignored, so the header keeps its previous items and visibility.
        /// </summary>
        private static void UpdateTitles(BindableObject bindable, object oldValue, object newValue)
        {
            var segmentedControl = (SegmentedControlView)bindable;
            var newTitles = (IList<string>)newValue;
            if (newTitles != null)
            {
                // A fresh ObservableCollection is built from the titles, which is why changes to
                // the caller's original list are not seen by the header.
                segmentedControl.HeaderSegmentedControl.Items = new ObservableCollection<string>(newTitles);
                // One title or none hides the header. Example: ["A"] leaves the header invisible,
                // while ["A","B"] shows it.
                segmentedControl.HeaderSegmentedControl.IsVisible = newTitles.Count >= 2;
            }
        }

        private static void UpdateUnselectedTextColor(BindableObject bindable, object oldValue, object newValue)
        {
            var segmentedControl = (SegmentedControlView)bindable;
            var newColor = (Color)newValue;
            if (newColor != default(Color))
                segmentedControl.HeaderSegmentedControl.UnselectedTextColor = newColor;
        }

        private static void UpdateVerticalTextAlignment(BindableObject bindable, object oldValue, object newValue)
        {
            var segmentedControl = (SegmentedControlView)bindable;
            var newVerticalTextAlignment = (TextAlignment)newValue;
            segmentedControl.HeaderSegmentedControl.VerticalTextAlignment = newVerticalTextAlignment;
        }

        /// <summary>
        /// Applies to the content host, not to each child view, so the margin holds across view
        /// switches.
        /// </summary>
        private static void UpdateViewMargin(BindableObject bindable, object oldValue, object newValue)
        {
            var segmentedControl = (SegmentedControlView)bindable;
            var newmargin = (Thickness)newValue;
            if (newmargin != default(Thickness))
                segmentedControl.ContentView.Margin = newmargin;
        }

        /// <summary>
        /// Shows the view at the current SelectedIndex immediately, with no fade, and then notifies
        /// listeners. Nothing happens, not even the event, if the new list is null or shorter than
        /// SelectedIndex + 1. Example: SelectedIndex 2 with a two-item list leaves the old content
        /// displayed.
        /// </summary>
        private static void UpdateViews(BindableObject bindable, object oldValue, object newValue)
        {
            var segmentedControl = (SegmentedControlView)bindable;
            var newViews = (IList<View>)newValue;
            if (newViews != null && segmentedControl.SelectedIndex >= 0 && segmentedControl.SelectedIndex < newViews.Count)
            {
                // SelectedIndex is not reset here, so assigning a new list keeps the same position
                // rather than going back to the first view.
                segmentedControl.ContentView.Content = newViews[segmentedControl.SelectedIndex];

                // throw OnViewsChanged event
                segmentedControl.OnViewsChanged?.Invoke(newViews[segmentedControl.SelectedIndex]);

                // Runs after the event, with the same view as parameter, through the library's
                // ExecuteIfPossible extension.
                segmentedControl.OnViewsChangedCommand?.ExecuteIfPossible(newViews[segmentedControl.SelectedIndex]);
            }
        }

        #endregion Private/Protected Methods

        #region Public BindableProperty

        /// <summary>
        /// Each property below is created with BindingMode.OneWay and a callback named after it,
        /// except OnViewsChangedCommand, which has none.
        /// </summary>
        public static readonly BindableProperty HeaderMarginProperty = BindableProperty.Create(
            "HeaderMargin",
            typeof(Thickness),
            typeof(SegmentedControlView),
            default(Thickness),
            propertyChanged: UpdateHeaderMargin,
            defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty HorizontalTextAlignmentProperty = BindableProperty.Create(
            "HorizontalTextAlignment",
            typeof(TextAlignment),
            typeof(SegmentedControlView),
            TextAlignment.Start,
            propertyChanged: UpdateHorizontalTextAlignment,
            defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Has no propertyChanged callback, unlike every other property in this class.
        /// </summary>
        public static readonly BindableProperty OnViewsChangedCommandProperty = BindableProperty.Create(
            "OnViewsChangedCommand",
            typeof(ICommand),
            typeof(SegmentedControlView),
            null,
            defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty SegmentedControlHorizontalOptionsProperty = BindableProperty.Create(
            "SegmentedControlHorizontalOptions",
            typeof(LayoutOptions),
            typeof(SegmentedControlView),
            default(LayoutOptions),
            propertyChanged: UpdateSegmentedControlHorizontalOptions,
            defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty SegmentedControlLabelStyleProperty = BindableProperty.Create(
            "SegmentedControlLabelStyle",
            typeof(Style),
            typeof(SegmentedControlView),
            default(Style),
            propertyChanged: UpdateSegmentedControlLabelStyle,
            defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty SegmentedControlVerticalOptionsProperty = BindableProperty.Create(
            "SegmentedControlVerticalOptions",
            typeof(LayoutOptions),
            typeof(SegmentedControlView),
            default(LayoutOptions),
            propertyChanged: UpdateSegmentedControlVerticalOptions,
            defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Default 0 means the first view is the one UpdateViews picks when Views is first
        /// assigned.
        /// </summary>
        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(
            "SelectedIndex",
            typeof(int),
            typeof(SegmentedControlView),
            0,
            propertyChanged: UpdateSelectedIndex,
            defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty SelectedItemColorProperty = BindableProperty.Create(
            "SelectedItemColor",
            typeof(Color),
            typeof(SegmentedControlView),
            default(Color),
            propertyChanged: UpdateSelectedItemColor,
            defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty SelectedItemFirstGradientColorProperty = BindableProperty.Create(
            "SelectedItemFirstGradientColor",
            typeof(Color),
            typeof(SegmentedControlView),
            default(Color),
            propertyChanged: UpdateSelectedItemFirstGradientColor,
            defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty SelectedItemSecondGradientColorProperty = BindableProperty.Create(
            "SelectedItemSecondGradientColor",
            typeof(Color),
            typeof(SegmentedControlView),
            default(Color),
            propertyChanged: UpdateSelectedItemSecondGradientColor,
            defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty SelectedTextColorProperty = BindableProperty.Create(
            "SelectedTextColor",
            typeof(Color),
            typeof(SegmentedControlView),
            default(Color),
            propertyChanged: UpdateSelectedTextColor,
            defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Default null, which UpdateTitles ignores, so the header's visibility is left to whatever
        /// it starts with until titles are assigned.
        /// </summary>
        public static readonly BindableProperty TitlesProperty = BindableProperty.Create(
            "Titles",
            typeof(IList<string>),
            typeof(SegmentedControlView),
            default(IList<string>),
            propertyChanged: UpdateTitles,
            defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty UnselectedTextColorProperty = BindableProperty.Create(
            "UnselectedTextColor",
            typeof(Color),
            typeof(SegmentedControlView),
            default(Color),
            propertyChanged: UpdateUnselectedTextColor,
            defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty VerticalTextAlignmentProperty = BindableProperty.Create(
            "VerticalTextAlignment",
            typeof(TextAlignment),
            typeof(SegmentedControlView),
            TextAlignment.Start,
            propertyChanged: UpdateVerticalTextAlignment,
            defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty ViewMarginProperty = BindableProperty.Create(
            "ViewMargin",
            typeof(Thickness),
            typeof(SegmentedControlView),
            default(Thickness),
            propertyChanged: UpdateViewMargin,
            defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Default null. UpdateSelectedIndex treats a null list as "no view to show" because of its
        /// null-conditional Count check.
        /// </summary>
        public static readonly BindableProperty ViewsProperty = BindableProperty.Create(
            "Views",
            typeof(IList<View>),
            typeof(SegmentedControlView),
            default(IList<View>),
            propertyChanged: UpdateViews,
            defaultBindingMode: BindingMode.OneWay);

        #endregion Public BindableProperty
    }
}
