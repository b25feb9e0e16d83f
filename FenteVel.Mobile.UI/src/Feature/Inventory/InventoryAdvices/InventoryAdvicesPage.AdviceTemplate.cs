/*
 * Builds the row template for the inventory advices page. Each row shows an advice icon, number
 * and content side by side in a three-column grid, bound by property name to
 * InventoryAdviceCellViewModel.
 */
using FenteVel.Mobile.Features.Inventory.InventoryAdvices;
using FenteVel.Mobile.UI.Control.Page;
using Xamarin.CommunityToolkit.Markup;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static Xamarin.CommunityToolkit.Markup.GridRowsColumns;

namespace FenteVel.Mobile.UI.Feature.Inventory.InventoryAdvices
{
    public partial class InventoryAdvicesPage : CardPage
    {
        /// <summary>
        /// The lambda creates a new Grid each time the template is realized, so rows never share
        /// controls. Auto, Auto, Star lets the icon and number keep their natural width while the
        /// content fills the rest. Each child's BindingContext is bound to "." so it stays equal to
        /// the row's item.
        /// </summary>
        private static DataTemplate CreateAdviceTemplate() => new DataTemplate(() => new Grid
        {
            ColumnDefinitions = Columns.Define(Auto, Auto, Star),
            ColumnSpacing = 2,
            Children =
            {
                new Xamarin.Forms.Image()
                    .Bind(Xamarin.Forms.Image.SourceProperty, nameof(InventoryAdviceCellViewModel.AdviceIconSource))
                    .Bind(BindableObject.BindingContextProperty, ".")
                    .Column(0)
                    .CenterVertical(),
                new Label()
                    .Bind(Label.TextProperty, nameof(InventoryAdviceCellViewModel.AdviceNumber))
                    .Bind(BindableObject.BindingContextProperty, ".")
                    .Column(1)
                    .CenterVertical(),
                new Label()
                    .Bind(Label.TextProperty, nameof(InventoryAdviceCellViewModel.AdviceContent))
                    .Bind(BindableObject.BindingContextProperty, ".")
                    .Column(2)
                    .CenterVertical()
            }
        });
    }
}
