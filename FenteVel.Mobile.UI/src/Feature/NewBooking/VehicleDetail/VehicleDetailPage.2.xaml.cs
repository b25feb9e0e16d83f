/*
 * Code-behind for a drop-card page typed to VehicleDetailPageViewModel: the constructor builds the
 * XAML layout and the back button handler hands its click to the base page.
 */
using System;
using FenteVel.Mobile.Features.Business;
using FenteVel.Mobile.UI.Common.Page;
using FenteVel.Mobile.UI.Feature.Authentication.OpenBooking;
using FenteVel.Mobile.UI.Feature.Authentication.Unauthenticated.OpenBooking;
using FenteVel.Mobile.UI.Feature.NewBooking.PointOfSale.Layout;
using FenteVel.Mobile.UI.Layout;
using ENvoice.Library.Layout.Popup;
using DaldeZo.Library.Mobile;
using FenteVel.Mobile.Features.NewBooking.VehicleDetail;
using FenteVel.Mobile.UI.DependencyInjection;
using FenteVel.Mobile.UI.Extensions;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ENvoice.Library.Extension;

namespace FenteVel.Mobile.UI.Feature.NewBooking.VehicleDetail
{
    /// <inheritdoc cref="VehicleDetailPageViewModel" />
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleDetailPage : DropCardPage<VehicleDetailPageViewModel>
    {
        #region Constructors
        
        public VehicleDetailPage()
        {
            // Builds the controls declared in the page's compiled XAML, so it must run before any
            // named element of that layout is used.
            InitializeComponent();
        }
        
        #endregion
        /// <summary>
        /// Passes the back button click to the base page's BtnBack_Clicked with the same sender and
        /// event arguments, adding no handling of its own.
        /// </summary>
        private void BackButton_OnClicked(object sender, EventArgs e)
        {
            base.BtnBack_Clicked(sender, e);
        }
    }
}
