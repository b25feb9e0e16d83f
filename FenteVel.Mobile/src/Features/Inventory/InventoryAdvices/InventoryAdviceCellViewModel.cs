namespace FenteVel.Mobile.Features.Inventory.InventoryAdvices;

/// <summary>
/// One numbered advice of the inventory advices page.
/// </summary>
public class InventoryAdviceCellViewModel
{
    public InventoryAdviceCellViewModel(string adviceContent, string adviceIconSource)
    {
        AdviceContent = adviceContent;
        AdviceIconSource = adviceIconSource;
    }

    public string AdviceContent { get; }

    public string AdviceIconSource { get; }

    /// <summary>
    /// Set once the list is complete, so the numbers follow from 1.
    /// </summary>
    public int AdviceNumber { get; set; }
}
