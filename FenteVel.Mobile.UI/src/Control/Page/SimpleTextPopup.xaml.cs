/*
 * A popup loaded from compiled XAML that binds a SimpleTextPopupViewModel to the description
 * passed in its parameter and displays the description only when it has non-blank text.
 */
using DaldeZo.Library.Mobile.UI.Views;
using DaldeZo.Library.Mobile.ViewModel;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Control.Page
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SimpleTextPopup : ContentPopupBase
    {
        public SimpleTextPopup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the XAML controls exist before the view model
        /// is bound.
        /// </summary>
        public SimpleTextPopup(PopupParameter parameter) : this()
        {
            this.BindViewModel<SimpleTextPopupViewModel>(parameter.Description);
        }

        protected override void UpdateDescription()
        {
            // A blank description leaves the container as it is, so text shown earlier stays
            // visible.
            if (!string.IsNullOrWhiteSpace(Description))
            {
                DescriptionContainer.Text = Description;
                DescriptionContainer.IsVisible = true;
            }
        }
    }
}
