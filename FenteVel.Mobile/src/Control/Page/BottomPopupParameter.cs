/*
 * Immutable settings for a bottom popup: title, description, optional action and cancel buttons
 * with their commands, message type, icon and whether the user can close it. Each constructor sets
 * a different subset and its own default for CanBeClosed. Instances compare by value through both
 * Equals overloads and the two operators, so the same settings given twice count as equal.
 */
using System;
using System.Windows.Input;

namespace FenteVel.Mobile.Control.Page;

public class BottomPopupParameter : IEquatable<BottomPopupParameter>
{
    /// <summary>
    /// Message-only popup with no buttons, so CanBeClosed is forced to false.
    /// </summary>
    public BottomPopupParameter(string title, string description, MessageType messageType = MessageType.Normal)
    {
        Title = title;
        Description = description;
        MessageType = messageType;
        CanBeClosed = false;
    }

    /// <summary>
    /// Single action-button popup; CanBeClosed is always true here.
    /// </summary>
    public BottomPopupParameter(string title, string description, string actionButtonText,
        ICommand validateCommand = null, MessageType messageType = MessageType.Normal)
    {
        Title = title;
        Description = description;
        ActionButtonText = actionButtonText;
        ValidateCommand = validateCommand;
        MessageType = messageType;
        CanBeClosed = true;
    }

    /// <summary>
    /// Full form, the only one that sets a cancel button, cancel command, icon or a caller-chosen
    /// CanBeClosed.
    /// </summary>
    public BottomPopupParameter(string title, string description, string actionButtonText, string cancelButtonText,
        ICommand validateCommand = null, ICommand cancelCommand = null, MessageType messageType = MessageType.Normal,
        string iconSource = null, bool canBeClosed = true)
    {
        Title = title;
        Description = description;
        ActionButtonText = actionButtonText;
        CancelButtonText = cancelButtonText;
        ValidateCommand = validateCommand;
        CancelCommand = cancelCommand;
        MessageType = messageType;
        IconSource = iconSource;
        CanBeClosed = canBeClosed;
    }

    public string ActionButtonText { get; }

    public bool CanBeClosed { get; }

    public string CancelButtonText { get; }

    public ICommand CancelCommand { get; }

    public string Description { get; }

    public string IconSource { get; }

    public MessageType MessageType { get; }

    public string Title { get; }

    /// <summary>
    /// The only settable property; changing it changes both equality and the hash code.
    /// </summary>
    public bool ValidateActionWhenPopupDismissed { get; set; }

    public ICommand ValidateCommand { get; }

    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }

        // Exact type match, so a subclass instance never equals a base instance.
        if (obj.GetType() != GetType())
        {
            return false;
        }

        return Equals((BottomPopupParameter)obj);
    }

    public override int GetHashCode()
    {
        // MessageType is added as its int value.
        var hashCode = new HashCode();
        hashCode.Add(Title);
        hashCode.Add(Description);
        hashCode.Add(ActionButtonText);
        hashCode.Add(CancelButtonText);
        hashCode.Add(ValidateCommand);
        hashCode.Add(CancelCommand);
        hashCode.Add((int)MessageType);
        hashCode.Add(IconSource);
        hashCode.Add(CanBeClosed);
        hashCode.Add(ValidateActionWhenPopupDismissed);
        return hashCode.ToHashCode();
    }

    public bool Equals(BottomPopupParameter other)
    {
        if (other == null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }

        // Strings compare with ordinal ==, so two nulls match; the commands are not compared here.
        return Title == other.Title && Description == other.Description &&
               ActionButtonText == other.ActionButtonText && CancelButtonText == other.CancelButtonText &&
               MessageType == other.MessageType && IconSource == other.IconSource &&
               CanBeClosed == other.CanBeClosed && ValidateActionWhenPopupDismissed == other.ValidateActionWhenPopupDismissed;
    }

    public static bool operator ==(BottomPopupParameter left, BottomPopupParameter right)
    {
        // The static object.Equals returns true for two nulls and false for one null, and
        // otherwise calls the Equals(object) override above.
        return Equals(left, right);
    }

    public static bool operator !=(BottomPopupParameter left, BottomPopupParameter right)
    {
        return !Equals(left, right);
    }
}
