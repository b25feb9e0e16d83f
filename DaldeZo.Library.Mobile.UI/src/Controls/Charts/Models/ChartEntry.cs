namespace DaldeZo.Library.Mobile.UI.Controls.Charts.Models
{
    /// <summary>
    /// One value of a chart and the caption shown for it.
    /// </summary>
    public class ChartEntry
    {
        public ChartEntry(float value)
        {
            Value = value;
        }

        public float Value { get; }

        public string Label { get; set; }
    }
}
