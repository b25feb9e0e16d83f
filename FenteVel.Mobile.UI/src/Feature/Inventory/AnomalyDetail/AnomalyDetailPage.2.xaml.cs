/*
 * Sets up a portrait page for an anomaly detail view model and uses a segmented control to show or
 * hide an amount layout. The constructor binds the view model and wires the control's value
 * changes to the visibility toggle. On each appearance, segments are enabled only when the view
 * model allows status edits, and the segment whose handler name matches the incomplete status is
 * preselected. When edits are allowed, list selections are cleared as soon as they happen.
 */
using FenteVel.BusinessObject.Tests.Filter;
using FenteVel.BusinessObject.Tests;
using FenteVel.Mobile.Features.Inventory.AnomalyDetail;
using DaldeZo.Library.Collection;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FenteVel.Mobile.UI.Common.Page;
using FenteVel.Mobile.UI.Common.SegmentedControl;
using FenteVel.Mobile.UI.Feature.Inventory.AnomalyPicture;
using DaldeZo.Library.Mobile.UI.View.Dialog;

namespace FenteVel.Mobile.UI.Feature.Inventory.AnomalyDetail
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AnomalyDetailPage : NavigationBarPage
    {
        public AnomalyDetailPage(AnomalyDetailPageViewModel viewModel)
        {
            InitializeComponent();

            AnomalyPageViewModel = viewModel;
            // XAML bindings resolve against the same object stored in AnomalyPageViewModel.
            BindingContext       = this.AnomalyPageViewModel;
            DeviceOrientation    = eDeviceOrientations.Portrait;

            #region SegmentedControl
            // border settings
            aMitigationChangeSegmentControl.BorderWidth                 = 0.5;
            aMitigationChangeSegmentControl.BorderColor                 = Color.FromHex( "#ECECEC" );
                                                                        
            aMitigationChangeSegmentControl.BackgroundColor             = Color.FromHex( "#DADADA" );
            // This is a starting value only; OnAppearing replaces it with the segment matching the
            // incomplete status.
            aMitigationChangeSegmentControl.SelectedSegmentIndex        = 0;
                                                                        
            aMitigationChangeSegmentControl.DisabledColor               = Color.Blue;
                                                                        
            // The control reports the new segment as a double, which AMitigationChanged turns into
            // an index.
            aMitigationChangeSegmentControl.ValueChanged               += new Action<double, string>( this.AMitigationChanged );
            #endregion
            
            // A null view model still gets the segment setup above but no title or analytics
            // event.
            if( AnomalyPageViewModel != null )
            {
                this.Title = string.Format(
                    "{0}",
                    AnomalyPageViewModel.Name
                );

                Microsoft.AppCenter.Analytics.Analytics.TrackEvent( eCommonMessages.DataCapturePageOpened.ToString() );
            }

        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if( this.AnomalyPageViewModel != null )
            {
                if( AnomalyPageViewModel.CanEditStatus == true )
                {
                    // List taps are only intercepted when status editing is permitted.
                    this.MTGSV_AnomalyList.ItemSelected += ListView_ItemSelected;
                }

                // This stays 0 when no segment's handler name matches.
                int aDefaultTargetIndex = 0;

                for( int h = 0; h < this.aMitigationChangeSegmentControl.Segments.Count; h++ )
                {
                    // The check is for the exact type, so subclasses of SegmentCell are not
                    // touched.
                    if( this.aMitigationChangeSegmentControl.Segments[ h ].GetType() == typeof( SegmentCell ) )
                    {
                        // This local shadows the field of the same name, which the loop still
                        // reads through this.
                        SegmentCell aMitigationChangeSegmentControl = (SegmentCell)this.aMitigationChangeSegmentControl.Segments[ h ];


                        aMitigationChangeSegmentControl.IsEnabled = AnomalyPageViewModel.CanEditStatus;

                        // If several segments match, the last one wins.
                        if( aMitigationChangeSegmentControl.HandlerName == AnomalyPageViewModel.IncompleteStatus.ToString() )
                        {
                            aDefaultTargetIndex = h;
                        }
                    }
                }
                
                this.aMitigationChangeSegmentControl.SelectedSegmentIndex = aDefaultTargetIndex;

                // Calling this directly keeps the amount layout in step with the preselected
                // index.
                this.SetNiAmount( aDefaultTargetIndex ); 
            }

        }

        private void SetNiAmount( int value )
        {
            // For example, index 1 hides the layout, while index 0 or 2 shows it.
            this.aAdjustAmountLayout.IsVisible = ( value != 1 );
        }

        private void ListView_ItemSelected( object sender, SelectedItemChangedEventArgs e )
        {
            // Setting SelectedItem to null raises ItemSelected again with a null item, and this
            // check ends that second pass.
            if( e.SelectedItem != null )
            {
                ( sender as ListView ).SelectedItem = null;
            }
        }

        private void AMitigationChanged( double aValue, string aHadlerName )
        {
            // For example, a value of 1.0 converts to index 1, which hides the amount layout.
            this.SetNiAmount( System.Convert.ToInt32( aValue ) ); 
        }
    }
}
