using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using DaldeZo.Library.Mobile.Model.Mathematics;

namespace DaldeZo.Library.Mobile.NewViewModel
{
    /// <summary> Define every information about a point displayed on map. </summary>
    public abstract class PinObservableBase : ObservableObject, IPinObservable
    {
        #region Field Variables

        /// <summary> Backend of <see cref="Description" />. </summary>
        private string _description;

        /// <summary> Backend of <see cref="GeographicalLocation" />. </summary>
        private GeographicalLocation _geographicalLocation;

        /// <summary> Backend of <see cref="InfoWindowTapCommand" />. </summary>
        private ICommand _infoWindowTapCommand;

        /// <summary> Backend of <see cref="TapCommand" />. </summary>
        private ICommand _tapCommand;

        /// <summary> Backend of <see cref="Title" />. </summary>
        private string _title;

        #endregion Field Variables

        #region Public Abstract Properties

        /// <inheritdoc cref="IPinObservable.Id" />
        public abstract string Id { get; }

        #endregion Public Abstract Properties

        #region Public Virtual Properties

        /// <inheritdoc cref="IPinObservable.ViewState" />
        public virtual Enum ViewState { get; }

        #endregion Public Virtual Properties

        #region Public Properties

        /// <inheritdoc cref="IPinObservable.Description" />
        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        /// <inheritdoc cref="IPinObservable.GeographicalLocation" />
        public GeographicalLocation GeographicalLocation
        {
            get => _geographicalLocation;
            set => SetProperty(ref _geographicalLocation, value);
        }

        /// <inheritdoc cref="IPinObservable.InfoWindowTapCommand" />
        public ICommand InfoWindowTapCommand
        {
            get => _infoWindowTapCommand;
            set => SetProperty(ref _infoWindowTapCommand, value);
        }

        /// <inheritdoc cref="IPinObservable.TapCommand" />
        public ICommand TapCommand
        {
            get => _tapCommand;
            set => SetProperty(ref _tapCommand, value);
        }

        /// <inheritdoc cref="IPinObservable.Title" />
        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        #endregion Public Properties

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

            // The runtime types must match exactly, so two pins with the same Id but of different
            // derived types are not equal through this overload.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((IPinObservable) obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Only ViewState and Id feed the hash, matching Equals. Title, Description, location
            // and commands can change without affecting a pin held in a set. A derived Id must
            // stay stable while the pin is stored in one.
            return HashCode.Combine(ViewState, Id);
        }

        /// <inheritdoc />
        public bool Equals(IPinObservable other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // This overload does not compare runtime types, so any IPinObservable with the same
            // ViewState and Id counts as equal here.
            return Equals(ViewState, other.ViewState) && Id == other.Id;
        }

        #endregion Equatable Members

        #region Operator

        #region Equal

        /// <summary> Gets value that indicates whether the two specific instances are equal. </summary>
        public static bool operator ==(PinObservableBase left, PinObservableBase right)
        {
            // The static object.Equals returns true when both sides are null and false when only
            // one side is null, and otherwise calls the virtual Equals(object).
            return Equals(left, right);
        }

        #endregion Equal

        #region NotEqual

        /// <summary> Gets value that indicates whether the two specific instances are different. </summary>
        public static bool operator !=(PinObservableBase left, PinObservableBase right)
        {
            return !Equals(left, right);
        }

        #endregion NotEqual

        #endregion Operator
    }
}
