/*
 * Shows a page with a main content area and a collapsible card area, each filled through a
 * property that sets its XAML container's content. When the focus handlers fire, the card row's
 * height is animated to zero on focus and back to its remembered height on unfocus.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Control.Page
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DropCardPage : NavigationBarPage
    {
        public DropCardPage() : base()
        {
            this.InitializeComponent();
        }

        public View ChildContent
        {
            get { return this.ChildContentContainer.Content; }
            set { this.ChildContentContainer.Content = value; }
        }

        public View DropCardContent
        {
            get { return this.DropCardContentContainer.Content; }
            set { this.DropCardContentContainer.Content = value; }
        }

        double _initialCardHeight = 0;
        void AnimateWhenEntryFocusChanged(bool focused)
        {
            // The height is saved only when positive, so focusing again while the card is
            // collapsed keeps the earlier height.
            if (focused && this.DropCardContentContainer.Height > 0) _initialCardHeight = this.DropCardContentContainer.Height;
            // With a 200-unit card, focus animates the row from 200 to 0 and unfocus from 0 back
            // to 200.
            var animation = new Animation(i => this.DropCardRow.Height = new GridLength(i), focused ? this.DropCardContentContainer.Height : 0, focused ? 0 : _initialCardHeight);
            // Runs for 250 ms at a 16 ms frame rate.
            animation.Commit(this, "TranslateAnimation", 16, 250, Easing.CubicOut);
        }

        protected void HideDropCardOnFocus(object sender, FocusEventArgs e)
        {
            this.AnimateWhenEntryFocusChanged(true);
        }

        protected void ShowDropCardOnUnfocus(object sender, FocusEventArgs e)
        {
            this.AnimateWhenEntryFocusChanged(false);
        }
    }
}
