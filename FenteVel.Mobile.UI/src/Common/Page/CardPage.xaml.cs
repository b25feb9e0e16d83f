using DaldeZo.Library.Mobile.NewViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Common.Page
{
    /// <summary>
    /// Page with a card under its navigation bar (CardContent) and the page content below it
    /// (CardPageContent). Without the card safe area the content starts behind the lower half of
    /// the card.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CardPage : NavigationBarPage
    {
        public static readonly BindableProperty CardPageContentProperty = BindableProperty.Create(
            nameof(CardPageContent), typeof(View), typeof(CardPage),
            propertyChanged: (bindable, oldValue, newValue) => ((CardPage)bindable).CardPageContentView.Content = (View)newValue);

        public static readonly BindableProperty UseCardSafeAreaProperty = BindableProperty.Create(
            nameof(UseCardSafeArea), typeof(bool), typeof(CardPage), false,
            propertyChanged: (bindable, oldValue, newValue) => ((CardPage)bindable).SetCardSafeArea());

        public CardPage()
        {
            InitializeComponent();

            // The card's place is only known after layout, so the overlap follows its size.
            CardView.SizeChanged += (sender, e) => SetCardSafeArea();
        }

        public View CardContent
        {
            get => CardContentView.Content;
            set => CardContentView.Content = value;
        }

        public View CardPageContent
        {
            get => (View)GetValue(CardPageContentProperty);
            set => SetValue(CardPageContentProperty, value);
        }

        /// <summary>
        /// Distance from the top of the page content to the middle of the card.
        /// </summary>
        public double CardSafeAreaDelta => CardView.Height / 2;

        /// <summary>
        /// A view shown above the card, e.g. an action button of the page; none hides the row.
        /// </summary>
        public View TitleContent
        {
            get => TitleContentView.Content;
            set
            {
                TitleContentView.Content = value;
                TitleContentView.IsVisible = value != null;
            }
        }

        public bool UseCardSafeArea
        {
            get => (bool)GetValue(UseCardSafeAreaProperty);
            set => SetValue(UseCardSafeAreaProperty, value);
        }

        /// <summary>
        /// Places the page content below the card, or behind its lower half; runs again whenever
        /// the card moves or resizes.
        /// </summary>
        protected virtual void SetCardSafeArea()
        {
            CardPageContentView.Margin = UseCardSafeArea ? new Thickness(0d) : new Thickness(0d, -CardSafeAreaDelta, 0d, 0d);
        }
    }

    public class CardPage<TPageViewModel> : CardPage
        where TPageViewModel : class, IPageViewModel
    {
        protected CardPage()
        {
        }

        /// <summary>
        /// Null when BindingContext is not a TPageViewModel.
        /// </summary>
        public TPageViewModel PageViewModel => BindingContext as TPageViewModel;
    }
}
