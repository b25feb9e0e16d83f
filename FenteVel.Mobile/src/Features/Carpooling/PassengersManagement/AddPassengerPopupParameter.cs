/*
 * Pairs a booking with a trip type, both fixed at construction, and treats two instances as equal
 * when both values match.
 */
using System;

using FenteVel.BusinessObject;
using FenteVel.Entities;


namespace FenteVel.Mobile.Features.Carpooling.PassengersManagement;


public class AddPassengerPopupParameter : IEquatable<AddPassengerPopupParameter>
{
    public AddPassengerPopupParameter(Booking booking, TripType tripType)
    {
        Booking = booking;
        TripType = tripType;
    }

    public Booking Booking { get; }

    public TripType TripType { get; }

    public override bool Equals(object obj)
    {
        if (obj == null)
            return false;
        if (ReferenceEquals(this, obj))
            return true;
        // Requires the exact same runtime type, so a derived-class instance never equals a base
        // instance.
        if (obj.GetType() != this.GetType())
            return false;
        return Equals((AddPassengerPopupParameter)obj);
    }

    public override int GetHashCode()
    {
        // Hashes the same two fields that Equals compares, so equal instances get equal hashes.
        return HashCode.Combine(Booking, (int)TripType);
    }

    public bool Equals(AddPassengerPopupParameter other)
    {
        // Goes through the overloaded ==, whose static object.Equals settles nulls first, so this
        // does not recurse.
        if (other == null)
            return false;
        if (ReferenceEquals(this,other))
            return true;
        return Equals(this.Booking, other.Booking) && this.TripType == other.TripType;
    }

    public static bool operator ==(AddPassengerPopupParameter left, AddPassengerPopupParameter right)
    {
        return Equals(left, right);
    }
    public static bool operator !=(AddPassengerPopupParameter left, AddPassengerPopupParameter right)
    {
        return !Equals(left, right);
    }
}
