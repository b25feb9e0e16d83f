/*
 * Code-behind for a booking card cell whose layout comes from its compiled XAML, with one settable
 * duration flag.
 */
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Features.Bookings;
using LORMEVEX.BusinessObject;
using Wheeler.BusinessObject;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using FenteVel.Mobile.Features.Bookings.Resources;

namespace FenteVel.Mobile.UI.Feature.Bookings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BookingCell : Control.Cell.NewCardCell
    {
        #region PROPERTIES
        /// <summary>
        /// Plain auto-property, not a BindableProperty, so it cannot be a binding target.
        /// </summary>
        public bool ShowBookingDuration { get; set; }
        #endregion

        #region CONSTRUCTORS
        public BookingCell()
        {
            // Builds the XAML-declared elements; named elements stay null until this runs.
            InitializeComponent();
        }
        #endregion
    }
}
