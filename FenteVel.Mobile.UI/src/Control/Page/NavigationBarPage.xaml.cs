/*
 * Shows a page's content beneath a navigation bar with back, close and optional action buttons, a
 * title, a background brush and a step progress bar. Each bindable property has a static change
 * callback that casts the sender back to this page and pushes the new value onto a named XAML
 * element. Back, close and title come from the base page through the three overrides. The
 * callbacks and overrides touch named elements, so they depend on InitializeComponent having run
 * in the constructor.
 */
using DaldeZo.Library.Mobile.UI.Views;
using System.ComponentModel;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Control.Page
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [ContentProperty(nameof(NavigationBarContent))]
    public partial class NavigationBarPage : ContentPageBase
    {
        public NavigationBarPage()
        {
            InitializeComponent();
        }

        #region Bindable Property

        /// <summary>
        /// A non-null command wires the action tap and shows its container; callbacks fire only on
        /// a change, so until a command is first assigned the container keeps the visibility the
        /// XAML gives it.
        /// </summary>
        public static readonly BindableProperty ActionCommandProperty
            = BindableProperty.Create(propertyName: nameof(ActionCommand),
                                      returnType: typeof(ICommand),
                                      declaringType: typeof(NavigationBarPage),
                                      defaultValue: null,
                                      defaultBindingMode: BindingMode.TwoWay,
                                      propertyChanged: UpdateActionCommand);

        public static readonly BindableProperty NavigationBarActionVectorImageColorProperty
            = BindableProperty.Create(propertyName: nameof(NavigationBarActionVectorImageColor),
                                      returnType: typeof(Color),
                                      declaringType: typeof(NavigationBarPage),
                                      defaultValue: null,
                                      defaultBindingMode: BindingMode.TwoWay,
                                      propertyChanged: UpdateNavigationBarActionVectorImageColor);

        public static readonly BindableProperty NavigationBarActionVectorImageProperty
            = BindableProperty.Create(propertyName: nameof(NavigationBarActionVectorImage),
                                      returnType: typeof(string),
                                      declaringType: typeof(NavigationBarPage),
                                      defaultValue: null,
                                      defaultBindingMode: BindingMode.TwoWay,
                                      propertyChanged: UpdateNavigationBarActionVectorImage);

        public static readonly BindableProperty NavigationBarBackgroundProperty
            = BindableProperty.Create(propertyName: nameof(NavigationBarBackground),
                                      returnType: typeof(Brush),
                                      declaringType: typeof(NavigationBarPage),
                                      defaultValue: null,
                                      defaultBindingMode: BindingMode.TwoWay,
                                      propertyChanged: UpdateNavigationBarBackground);

        /// <summary>
        /// Defaults to 0, which leaves the progress bar untouched because the callback only acts on
        /// values above zero.
        /// </summary>
        public static readonly BindableProperty ProgressionProperty
            = BindableProperty.Create(propertyName: nameof(Progression),
                                      returnType: typeof(float),
                                      declaringType: typeof(NavigationBarPage),
                                      defaultValue: 0f,
                                      defaultBindingMode: BindingMode.TwoWay,
                                      propertyChanged: UpdateCurrentProgression);

        #endregion

        #region Command

        public ICommand ActionCommand
        {
            get => (ICommand)GetValue(ActionCommandProperty);
            set => SetValue(ActionCommandProperty, value);
        }

        #endregion

        #region Bindable Property Attribute

        public string NavigationBarActionVectorImage
        {
            get => (string)GetValue(NavigationBarActionVectorImageProperty);
            set => SetValue(NavigationBarActionVectorImageProperty, value);
        }

        public Color NavigationBarActionVectorImageColor
        {
            get => (Color)GetValue(NavigationBarActionVectorImageColorProperty);
            set => SetValue(NavigationBarActionVectorImageColorProperty, value);
        }

        public Brush NavigationBarBackground
        {
            get => (Brush)GetValue(NavigationBarBackgroundProperty);
            set => SetValue(NavigationBarBackgroundProperty, value);
        }

        /// <summary>
        /// Not a bindable property: it reads and writes the container's Content directly, so
        /// bindings and change callbacks do not apply to it.
        /// </summary>
        public View NavigationBarContent
        {
            get => NavigationBarContentContainer.Content;
            set => NavigationBarContentContainer.Content = value;
        }

        public float Progression
        {
            get => (float)GetValue(ProgressionProperty);
            set => SetValue(ProgressionProperty, value);
        }

        #endregion

        /// <summary>
        /// A null BackCommand hides the whole back area instead of leaving a button that does
        /// nothing.
        /// </summary>
        protected override void UpdateBackCommand()
        {
            BackTapGestureRecognizer.Command = BackCommand;
            BackContainer.IsVisible = BackCommand is not null;
        }

        /// <summary>
        /// Same pattern as the back button: a null CloseCommand hides the close area.
        /// </summary>
        protected override void UpdateCloseCommand()
        {
            CloseTapGestureRecognizer.Command = CloseCommand;
            CloseContainer.IsVisible = CloseCommand is not null;
        }

        /// <summary>
        /// A null, empty or whitespace title is skipped, so the label keeps the previous title
        /// rather than being cleared.
        /// </summary>
        protected override void UpdateTitle()
        {
            if (!string.IsNullOrWhiteSpace(Title))
            {
                NavigationBarTitle.Text = Title;
            }
        }

        #region Update Bindable Property

        private static void UpdateActionCommand(BindableObject bindable, object oldValue, object newValue)
        {
            var navigationBarPage = (NavigationBarPage)bindable;
            var actionCommand = (ICommand)newValue;
            navigationBarPage.ActionTapGestureRecognizer.Command = actionCommand;
            // Setting the command to null after it was set hides the action area again.
            navigationBarPage.ActionContainer.IsVisible = actionCommand is not null;
        }

        private static void UpdateCurrentProgression(BindableObject bindable, object oldValue, object newValue)
        {
            var navigationBarPage = (NavigationBarPage)bindable;
            var progression = (float)newValue;
            // This reads the property, which already holds the new value when the callback runs.
            // Positive values show the bar and set its progress, but zero or less changes nothing:
            // after 0.5 then 0, the bar stays visible at 0.5.
            if (navigationBarPage.Progression > 0f)
            {
                navigationBarPage.NavigationStepProgressBar.IsVisible = true;
                navigationBarPage.NavigationStepProgressBar.Progress = progression;
            }
        }

        private static void UpdateNavigationBarActionVectorImage(BindableObject bindable, object oldValue, object newValue)
        {
            var navigationBarPage = (NavigationBarPage)bindable;
            var navigationBarActionVectorImage = (string)newValue;
            // A null image path is ignored, so the previous SVG source stays on screen.
            if (navigationBarActionVectorImage is not null)
            {
                navigationBarPage.ActionVectorImage.SvgSource = navigationBarActionVectorImage;
            }
        }

        private static void UpdateNavigationBarActionVectorImageColor(BindableObject bindable, object oldValue, object newValue)
        {
            var navigationBarPage = (NavigationBarPage)bindable;
            var navigationBarActionVectorImageColor = (Color)newValue;
            // Applied with no check, so every change of this property reaches the image.
            navigationBarPage.ActionVectorImage.ImageColor = navigationBarActionVectorImageColor;
        }

        private static void UpdateNavigationBarBackground(BindableObject bindable, object oldValue, object newValue)
        {
            var navigationBarPage = (NavigationBarPage)bindable;
            var navigationBarBackground = (Brush)newValue;
            // Setting null leaves the last brush in place instead of clearing the bar background.
            if (navigationBarBackground is not null)
            {
                navigationBarPage.NavBarGrid.Background = navigationBarBackground;
            }
        }

        #endregion
    }
}
