/*
 * Popup parameter record carrying a title, a description, a PopupType view state and an optional
 * array of buttons. The constructors build the buttons either from plain strings, each becoming a
 * Confirm button, or from (text, ButtonType) tuples. The chaining overloads default the view state
 * to PopupType.Default. Equality is overridden to compare the button arrays element by element
 * instead of by array reference. ToString keeps the record's "Name { members }" layout.
 */
using System;
using System.Linq;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Common.Popup;

public sealed partial record FenteVelPopupParameter : PopupParameter<PopupType, FenteVel.Mobile.Common.Button.ButtonType>
{
    /// <summary>
    /// Passes null as the buttons, so this popup has no button definitions.
    /// </summary>
    public FenteVelPopupParameter(string title, string description, PopupType viewState = PopupType.Default) : base(title, description, viewState, null)
    {
    }

    public FenteVelPopupParameter(string title, string description, params string[] buttonsDefinitions)
        : this(title, description, PopupType.Default, buttonsDefinitions)
    {
    }

    /// <summary>
    /// Each string becomes a Confirm button in the same order; for example ("Title", "Desc",
    /// PopupType.Warning, "OK") gives one Confirm button labelled "OK". A null array gives null
    /// buttons, while an empty params list gives an empty array.
    /// </summary>
    public FenteVelPopupParameter(string title, string description, PopupType viewState, params string[] buttonsDefinitions)
        : base(
            title, 
            description,
            viewState,
            buttonsDefinitions?.Select(text => new ButtonCellObservable<FenteVel.Mobile.Common.Button.ButtonType>()
            {
                Text = text,
                ViewState = FenteVel.Mobile.Common.Button.ButtonType.Confirm
            }).ToArray())
    {
    }

    public FenteVelPopupParameter(string title, string description, params (string, FenteVel.Mobile.Common.Button.ButtonType)[] buttonsDefinitions)
        : this(title, description, PopupType.Default, buttonsDefinitions)
    {
    }

    /// <summary>
    /// Each tuple's first item becomes the button text and its second item the button type.
    /// </summary>
    public FenteVelPopupParameter(string title, string description, PopupType viewState, params (string, FenteVel.Mobile.Common.Button.ButtonType)[] buttonsDefinitions)
        : base(
            title,
            description,
            viewState,
            buttonsDefinitions?.Select(def => new ButtonCellObservable<FenteVel.Mobile.Common.Button.ButtonType>()
            {
                Text = def.Item1,
                ViewState = def.Item2
            }).ToArray())
    {
    }

    public override int GetHashCode()
    {
        return HashCode.Combine(Title, Description, ViewState, ButtonsDefinitions);
    }

    /// <summary>
    /// A null other is unequal and the same reference is equal. Otherwise the buttons match when
    /// both arrays are null, or when they have equal length and each pair at the same index is
    /// equal under ==. The loop stops at the first mismatch.
    /// </summary>
    public bool Equals(FenteVelPopupParameter other)
    {
        if (other == null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }

        var buttonsDefinitionsAreEqual = false;

        if (ButtonsDefinitions == null && other.ButtonsDefinitions == null)
        {
            buttonsDefinitionsAreEqual = true;
        }
        else if (ButtonsDefinitions != null && other.ButtonsDefinitions != null && ButtonsDefinitions.Length == other.ButtonsDefinitions.Length)
        {
            for (var i = 0; i < ButtonsDefinitions.Length; i++)
            {
                buttonsDefinitionsAreEqual = ButtonsDefinitions[i] == other.ButtonsDefinitions[i];
                if (!buttonsDefinitionsAreEqual)
                {
                    break;
                }
            }
        }

        // ViewState is compared through object.Equals, while Title and Description use string
        // equality.
        return Title == other.Title && Description == other.Description && Equals(ViewState, other.ViewState) && buttonsDefinitionsAreEqual;
    }

    public override string ToString()
    {
        var stringBuilder = new System.Text.StringBuilder();
        stringBuilder.Append("FenteVelPopupParameter");
        stringBuilder.Append(" { ");

        // PrintMembers reports whether it wrote anything, and a separating space is added only in
        // that case.
        if (PrintMembers(stringBuilder))
        {
            stringBuilder.Append(" ");
        }

        stringBuilder.Append("}");

        return stringBuilder.ToString();
    }

    protected override bool PrintMembers(System.Text.StringBuilder builder) => base.PrintMembers(builder);
    /// <summary>
    /// Copy constructor used by with-expressions to clone the record.
    /// </summary>
    private FenteVelPopupParameter(FenteVelPopupParameter original) : base(original) { }
}
