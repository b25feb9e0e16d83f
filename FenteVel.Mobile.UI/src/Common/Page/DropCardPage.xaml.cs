/*
 * A page whose top card row collapses to zero height while an entry has focus and grows back when
 * focus leaves, animated over 250 ms; the generic subclass reads its view model from the binding
 * context.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.PancakeView;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.UI.Common.Page
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DropCardPage : NavigationBarPage
    {
        private double _initialCardHeight;

        public DropCardPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the view shown inside the collapsible card.
        /// </summary>
        public View DropCardContent
        {
            get => DropCardContentView.Content;
            set => DropCardContentView.Content = value;
        }

        /// <summary>
        /// Replaces the page's main content, outside the card.
        /// </summary>
        public View DropCardPageContent
        {
            get => DropCardPageContentView.Content;
            set => DropCardPageContentView.Content = value;
        }

        private void AnimateWhenEntryFocusChanged(bool focused)
        {
            if (focused && DropCardContentView.Height > 0)
            {
                // Height is recorded only when focus arrives while the card shows, so unfocus
                // restores the last measured size; before any focus it is zero.
                _initialCardHeight = DropCardContentView.Height;
            }

            // On focus it animates from the current height down to 0; on unfocus it animates from
            // 0 up to the height recorded earlier, so an unfocus before any focus leaves the row
            // at zero.
            new Animation(
                    v => DropCardRow.Height = new GridLength(v),
                    focused ? DropCardContentView.Height : 0,
                    focused ? 0 : _initialCardHeight)
                .Commit(
                    this,
                    "TranslateAnimation",
                    16,
                    250,
                    Easing.CubicOut);
        }

        protected void HideDropCardOnFocus(object sender, FocusEventArgs e)
        {
            AnimateWhenEntryFocusChanged(true);
        }

        protected void ShowDropCardOnUnfocus(object sender, FocusEventArgs e)
        {
            AnimateWhenEntryFocusChanged(false);
        }
    }

    public class DropCardPage<TPageViewModel> : DropCardPage
        where TPageViewModel : class, IPageViewModel
    {
        protected DropCardPage()
        {
        }

        /// <summary>
        /// Null when BindingContext is unset or is not a TPageViewModel.
        /// </summary>
        public TPageViewModel PageViewModel => BindingContext as TPageViewModel;
    }
}
