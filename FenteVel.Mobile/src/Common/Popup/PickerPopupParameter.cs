/*
 * Carries the choices for a picker popup and the one preselected, which defaults to the type's
 * default value when omitted.
 */
using System.Collections.Generic;

namespace FenteVel.Mobile.Common.Popup
{
    public record PickerPopupParameter<TChoice>
    {
        public PickerPopupParameter(IEnumerable<TChoice> choices, TChoice? selectedChoice = default)
        {
            this.Choices = choices;
            this.SelectedChoice = selectedChoice;
        }

        public IEnumerable<TChoice> Choices { get; set; }

        public TChoice? SelectedChoice { get; set; }
    }
}
