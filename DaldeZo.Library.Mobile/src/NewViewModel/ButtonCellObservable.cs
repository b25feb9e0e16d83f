using System;
using System.Runtime.CompilerServices;

namespace DaldeZo.Library.Mobile.NewViewModel
{
    /// <summary> Define every information about a custom call-to-action displayed on section. </summary>
    public class ButtonCellObservable : CellObservableBase, IEquatable<ButtonCellObservable>
    {
        #region Field Variable

        /// <summary> Backend of <see cref="Text" />. </summary>
        private string _text;

        #endregion Field Variable

        #region Property

        /// <summary> Gets or sets the button title. </summary>
        public string Text
        {
            get => _text;
            set => SetProperty(ref _text, value);
        }

        #endregion Property

        #region Equatable Members

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // The runtime types must match exactly, so an instance of a derived type is never
            // equal to a plain ButtonCellObservable.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((ButtonCellObservable) obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // The hash uses only the text. Equal instances always share the same text, so the hash
            // stays consistent with Equals. Changing Text changes the hash, so it should not
            // change while the instance is a key in a hashed collection.
            if (_text is null)
            {
                return 0;
            }

            return _text.GetHashCode();
        }

        /// <inheritdoc />
        public bool Equals(ButtonCellObservable other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Equality also requires the same TapCommand and ViewState, and not only the same
            // text.
            return _text == other._text && TapCommand == other.TapCommand && Equals(ViewState, other.ViewState);
        }

        #endregion Equatable Members

        #region Operator

        #region Equal

        /// <summary> Gets value that indicates whether the two specific instances are equal. </summary>
        public static bool operator ==(ButtonCellObservable left, ButtonCellObservable right)
        {
            // The static object.Equals returns true when both sides are null and false when only
            // one side is null, so no null checks are needed here.
            return Equals(left, right);
        }

        #endregion Equal

        #region NotEqual

        /// <summary> Gets value that indicates whether the two specific instances are different. </summary>
        public static bool operator !=(ButtonCellObservable left, ButtonCellObservable right)
        {
            return !Equals(left, right);
        }

        #endregion NotEqual

        #endregion Operator
    }
}
