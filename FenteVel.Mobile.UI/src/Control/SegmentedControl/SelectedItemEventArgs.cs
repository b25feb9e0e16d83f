using System;

namespace FenteVel.Mobile.Model
{
    /// <summary>
    /// The segment a segmented control selected: its index, and its item when known.
    /// </summary>
    public class SelectedItemEventArgs : EventArgs
    {
        public object SelectedItem { get; set; }

        public int SelectedItemIndex { get; set; }
    }
}
