/*
 * Code-behind for a compiled XAML calendar view typed to CalendarViewModel through ViewBase, whose
 * constructor loads the markup.
 */
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Internals;

using DaldeZo.Library.Mobile.UI.NewViews;
using FenteVel.Mobile.Common.DateTimePicker.Calendar;

namespace FenteVel.Mobile.UI.Common.DateTimePicker.Calendar {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalendarView : ViewBase<CalendarViewModel> {
        public CalendarView ()
        {
            // Builds the controls declared in the XAML; named elements stay null until this call
            // runs.
            InitializeComponent ();
        }
    }
}
