/*
 * Builds the compiled inventory advices card page and binds it to a view model, either one passed
 * in or one made from the current embedding id.
 */
using FenteVel.Mobile.Features.Inventory.InventoryAdvices;
using FenteVel.Mobile.UI.Control.Page;
using Xamarin.Forms.Xaml;
using WorkContext = FenteVel.Mobile.Common.WorkContext;

namespace FenteVel.Mobile.UI.Feature.Inventory.InventoryAdvices;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class InventoryAdvicesPage : CardPage
{
    /// <summary>
    /// WorkContext.EmbeddingId is read when each page is constructed, so the new view model uses
    /// the id current at that moment.
    /// </summary>
    public InventoryAdvicesPage()
        : this(new InventoryAdvicesViewModel(WorkContext.EmbeddingId))
    {
    }

    public InventoryAdvicesPage(InventoryAdvicesViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }
    
}
