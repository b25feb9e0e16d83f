using DaldeZo.Library.Mobile.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Control.Page
{
    /// <summary>
    /// Represent an specialized ContentPageBase as a Access View
    /// </summary>
    /// <remarks>
    /// Define a new View XAML as an AbsoluteLayout with:
    /// the page content filling the view and a close button on the top right corner.
    /// </remarks>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccessPage : ContentPageBase
    {
        /// <summary>
        ///  Represent the content control on the view.
        /// </summary>        
        public View PageContent
        {
            get => PageContentView.Content;
            // Whatever is assigned replaces the single child of the full-size ContentView, so any
            // previous content is dropped from the layout; the close button stays above it because
            // it is declared later in the AbsoluteLayout.
            set => PageContentView.Content = value;
        }

        /// <summary>
        /// Create a new instance of <see cref="AccessPage"/>
        /// </summary>
        public AccessPage()
        {
            // Must run before PageContent or the close command are used, since both reach named
            // XAML elements that exist only after this call.
            InitializeComponent();
        }

        /// <summary>
        /// Update the CloseCommand on the close button
        /// </summary>
        protected override void UpdateCloseCommand() => CloseTapGestureRecognizer.Command = CloseCommand;
    }
}
