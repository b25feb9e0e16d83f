/*
 * Shows a swappable View inside a Xamarin.Forms cell: setting CellContent, directly or by binding,
 * fires a change callback that puts the value into the XAML-declared CellContentView.
 */
using DaldeZo.Library.Mobile.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Control.Cell
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CarouselCardCell
        : ViewCellBase
    {
        public CarouselCardCell()
        {
            // Builds the XAML tree, including CellContentView, which the property-changed callback
            // writes into.
            this.InitializeComponent();
        }

        public static readonly BindableProperty CellContentProperty =
            BindableProperty.Create(nameof(CellContent), typeof(View), typeof(CarouselCardCell), defaultBindingMode: BindingMode.TwoWay, propertyChanged: UpdateContentCell);
        public object CellContent
        {
            get => GetValue(CellContentProperty);
            set => SetValue(CellContentProperty, value);
        }
        /// <summary>
        /// A value that is not a View becomes null through the cast, which leaves CellContentView
        /// empty.
        /// </summary>
        private static void UpdateContentCell(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as CarouselCardCell).CellContentView.Content = newValue as View;
        }
    }
}
