namespace FenteVel.Mobile.Common.SegmentedControl;

/// <summary>
/// The state a segmented control takes when one of its segments is selected: the subscriber or
/// manager home, or the status of an anomaly.
/// </summary>
public enum SegmentedControlViewState
{
    Normal,
    Manager,
    NewAnomaly,
    InProgressAnomaly,
    TreatedAnomaly
}
