namespace FenteVel.Mobile.UI.Common.DateTimePicker.DatePicker
{
    using Xamarin.Forms.Xaml;

    /// <summary>
    /// Represents the cell for an item showing the date title.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DateCell
        : DaldeZo.Library.Mobile.UI.NewViews.CellBase<FenteVel.Mobile.Common.DateTimePicker.DatePicker.DateCellObservable>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DateCell"/> class.
        /// </summary>
        public DateCell( )
        {
            // Builds the Label and its visual states from the compiled XAML; until this runs,
            // DateLabel is null and state setters have no target.
            this.InitializeComponent( );
        }
    }
}
