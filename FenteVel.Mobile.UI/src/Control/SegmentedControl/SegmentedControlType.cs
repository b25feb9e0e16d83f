/*
 * Lists the edge shapes a segmented control can be drawn with.
 */
namespace FenteVel.Mobile.UI.Control.SegmentedControl
{
    public enum SegmentedControlType
    {
        RoundedEdges,
        StraightEdges,
        Rounded
    }
}
