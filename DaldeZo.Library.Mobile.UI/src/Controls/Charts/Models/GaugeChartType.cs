namespace DaldeZo.Library.Mobile.UI.Controls.Charts.Models
{
    /// <summary>
    /// Defines the style of the gauge.
    /// </summary>
    public enum GaugeChartType
    {
        /// <summary>
        /// Gauge will be a full circle.
        /// </summary>
        FullCircle = 360,

        /// <summary>
        /// Gauge will be a three quarter circle (270 degrees).
        /// </summary>
        ThreeQuarter = 270,
    }
}
