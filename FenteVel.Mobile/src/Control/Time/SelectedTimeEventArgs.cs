/*
 * Carries the TimeSpan selected in a time control.
 */
using System;

namespace FenteVel.Mobile.Control.Time;

public class SelectedTimeEventArgs
{
    public TimeSpan SelectedTime { get; set; }
}
