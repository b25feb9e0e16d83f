/*
 * Provides a page with a custom navigation bar: a back and a close button, a title, an optional
 * progress bar and a slot for the page body. Content placed inside the page in XAML goes to
 * NavigationBarPageContent, and its change callback moves it into NavigationBarPageContentView.
 * Each bindable property's change callback pushes the new value onto named elements created by
 * InitializeComponent. The overrides from PageBase keep the buttons and title in step with
 * BackCommand, CloseCommand and Title.
 */
using System;
using System.ComponentModel;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Common.Page
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [ContentProperty(nameof(NavigationBarPageContent))]
    public partial class NavigationBarPage : DaldeZo.Library.Mobile.UI.NewViews.PageBase
    {
        #region Constructors
        public NavigationBarPage()
        {
            InitializeComponent();
            
            // The default Progression of 0 raises no change callback, so the bar's starting
            // visibility is set here, which hides it until a positive value arrives.
            ProgressBar.IsVisible = Progression > 0;
        }
        #endregion
        
        #region Properties
        
        public Brush NavigationBarBackground
        {
            get => (Brush)GetValue(NavigationBarBackgroundProperty);
            set => SetValue(NavigationBarBackgroundProperty, value);
        }

        public View NavigationBarPageContent
        {
            get => (View)GetValue(NavigationBarPageContentProperty);
            set => SetValue(NavigationBarPageContentProperty, value);
        }
        
        public Color PageContentBackgroundColor
        {
            get => (Color)GetValue(PageContentBackgroundColorProperty);
            set => SetValue(PageContentBackgroundColorProperty, value);
        }

        public double Progression
        {
            get => (double)GetValue(ProgressionProperty);
            set => SetValue(ProgressionProperty, value);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Binding a command shows the back button and assigning null hides it, so the button
        /// appears only when something can handle it.
        /// </summary>
        protected override void OnBackCommandChanged()
        {
            BackButton.Command = BackCommand;
            BackButton.IsVisible = BackCommand != null;
        }
        
        protected override void OnCloseCommandChanged()
        {
            CloseButton.Command = CloseCommand;
            CloseButton.IsVisible = CloseCommand != null;
        }
        
        protected override void OnTitleChanged()
        {
            // A null or whitespace title leaves the previous text in place rather than clearing
            // it.
            if (!string.IsNullOrWhiteSpace(Title))
            {
                NavigationBarTitle.Text = Title;
            }
        }

        #endregion
       
        #region Events
        private static void OnNavigationBarBackgroundChanged(BindableObject bindable, object oldValue, object newValue)
        {
            NavigationBarPage c = (NavigationBarPage)bindable;
            
            Brush value = (Brush)newValue;

            // The brush is applied to the whole page as well as to the bar.
            c.Background = value;

            // The null check skips the update if the named grid has not been assigned yet.
            if (c.NavigationBarGrid != null)
            {
                // The bar grid takes the brush only on Android and is transparent on other
                // platforms.
                c.NavigationBarGrid.Background = Device.RuntimePlatform == Device.Android ? value : Brush.Transparent;
            }
        }

        private static void OnNavigationBarContentChanged(BindableObject bindable, object oldValue, object newValue)
        {
            NavigationBarPage c = (NavigationBarPage)bindable;

            View value = (View)newValue;

            if (c.NavigationBarPageContentView != null)
            {
                c.NavigationBarPageContentView.Content = value;
            }
        }
        
        #endregion

        #region Bindable Properties

        public static readonly BindableProperty ProgressionProperty =
            BindableProperty.Create(nameof(Progression), typeof(double), typeof(NavigationBarPage), propertyChanged:OnProgressionChanged);
       
        public static readonly BindableProperty NavigationBarPageContentProperty =
            BindableProperty.Create(nameof(NavigationBarPageContent), typeof(View), typeof(NavigationBarPage), propertyChanged: OnNavigationBarContentChanged);
        
        public static readonly BindableProperty NavigationBarBackgroundProperty =
            BindableProperty.Create(nameof(NavigationBarBackground), typeof(Brush), typeof(NavigationBarPage), propertyChanged: OnNavigationBarBackgroundChanged);
        
        /// <summary>
        /// There is no change callback, so nothing in this class reacts to this value.
        /// </summary>
        public static readonly BindableProperty PageContentBackgroundColorProperty =
            BindableProperty.Create(nameof(PageContentBackgroundColor), typeof(Color), typeof(NavigationBarPage));

        private static void OnProgressionChanged(BindableObject bindable, object oldValue, object newValue)
        {
            NavigationBarPage c = (NavigationBarPage)bindable;

            // The raw value is forwarded, for example 0.4 gives a bar 40 percent full.
            c.ProgressBar.Progress = (double)newValue;
            // Zero or a negative value hides the bar, and any positive value shows it.
            c.ProgressBar.IsVisible = c.Progression > 0;
        }
        #endregion
    }
}
