/*
 * Holds one timeline entry's date with its offset, absolute and percentage.
 */
namespace DaldeZo.Library.Mobile.UI.Controls.Timeline
{
    public class TimelineItem
    {
        public System.DateTime Date { get; set; }
        public double Offset { get; set; }
        public double OffsetPercent { get; set; }
    }
}
