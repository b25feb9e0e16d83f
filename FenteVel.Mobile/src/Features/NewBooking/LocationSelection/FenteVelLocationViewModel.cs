/*
 * Wraps a FenteVelLocation for display in a cell, fixing name visibility, view state and tap
 * command at construction and deriving address strings from its Location on each read. Equality
 * and hashing both rest on the wrapped FenteVelLocation, so wrappers around equal locations count
 * as equal whatever command they carry.
 */
using System;
using System.Windows.Input;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Model;
using LORMEVEX.BusinessObject;
using JetBrains.Annotations;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.NewBooking.LocationSelection;

public sealed class FenteVelLocationViewModel : CellObservableBase<LocationViewState>, IEquatable<FenteVelLocationViewModel>
{
    public FenteVelLocationViewModel(FenteVelLocation location, ICommand selectLocationCommand = null)
    {
        FenteVelLocation = location;
        // Evaluated only here, so the flag reflects Name as it was at construction.
        IsNameVisible = !string.IsNullOrEmpty(FenteVelLocation.Name);

        ViewState = FenteVelLocation.IsFreeLocation
            ? LocationViewState.free
            : LocationViewState.normal;

        // Null when the caller passes no command.
        TapCommand = selectLocationCommand;
    }

    public FenteVelLocation FenteVelLocation { get; }
    [PublicAPI] public string FormattedAddress => LocationBase.GetFormattedAddress();

    /// <summary>
    /// PostalCode "12345" with City "Town" gives "12345 - Town"; a null PostalCode gives City
    /// alone, while an empty one still yields " - Town".
    /// </summary>
    [PublicAPI] public string FormattedCity => LocationBase.PostalCode is null
        ? LocationBase.City
        : $"{LocationBase.PostalCode} - {LocationBase.City}";

    [PublicAPI] public string FormattedFullAddress => LocationBase.GetFormattedNameAndAddress();
    [PublicAPI] public int Id => FenteVelLocation.Location.Id;
    [PublicAPI] public bool IsNameVisible { get; }
    [PublicAPI] public LocationBase LocationBase => FenteVelLocation.Location;

    public override bool Equals(object obj)
    {
        if (ReferenceEquals(this, obj))
        {
            return true;
        }

        return obj is FenteVelLocationViewModel other && Equals(other);
    }

    public override int GetHashCode()
    {
        // Uses the same field as Equals so equal wrappers hash alike; a null location hashes to 0.
        return FenteVelLocation != null ? FenteVelLocation.GetHashCode() : 0;
    }

    public bool Equals(FenteVelLocationViewModel other)
    {
        if (other is null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }

        // object.Equals accepts a null FenteVelLocation on either side and treats two nulls as
        // equal.
        return object.Equals(FenteVelLocation, other.FenteVelLocation);
    }

    public static bool operator ==(FenteVelLocationViewModel left, FenteVelLocationViewModel right)
    {
        // object.Equals covers null operands and reaches the typed Equals through the overridden
        // Equals(object).
        return object.Equals(left, right);
    }

    public static bool operator !=(FenteVelLocationViewModel left, FenteVelLocationViewModel right)
    {
        return !object.Equals(left, right);
    }
}
