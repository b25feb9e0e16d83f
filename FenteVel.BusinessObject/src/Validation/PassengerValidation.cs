/*
 * Checks passenger bookings for a carpool trip: email format, comment length, seat counts against
 * a vehicle's capacity, and clashes with passengers already on the trip. Validate covers a single
 * PassengerEntity and checks the email only when no PersonId is set. The other public methods are
 * called on their own, with Passenger models and the list of existing PassengerEntity rows. Every
 * method passes its clearDictionary flag to ClearDictionary before adding errors; Validate calls
 * Clear once and then passes false to each step. The seat and clash checks each have two
 * overloads: one for a single passenger carrying a TripType, and one for separate outbound and
 * return passengers where a null leg is skipped.
 */
using FenteVel.BusinessObject.Resources.Bookings;
using FenteVel.BusinessObject.Resources.Carpooling;
using FenteVel.Entities;
using DaldeZo.Library.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace FenteVel.BusinessObject.Validation
{
    public class PassengerValidation : ValidationService<PassengerEntity>
    {
        public override bool Validate(PassengerEntity itemToValidate)
        {
            Clear();

            // A passenger linked to a person is not asked for an email here; only a guest without
            // a PersonId has its Email matched against RegexEnum.Passenger.
            if (!itemToValidate.PersonId.HasValue)
                ValidateEmail(itemToValidate.Email, false);

            ValidateComment(itemToValidate.CommentSubscriber, false);
         
            return IsValid;
        }

        public  void ValidateEmail(string itemToValidate, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // The error goes under an empty key rather than a property name, like the other
            // passenger-level errors in this class.
            if (!RegexEnum.Passenger.IsMatch(itemToValidate))
                AddError(string.Empty, CarpoolingResource.EmailFormat_Error);
                 
        }

        /// <summary>
        /// Runs three checks in a fixed order (total seats, duplicate emails, email format) and
        /// stops at the first failure, so at most one error is added. Example: maxSeats 3 with
        /// passengers taking 2 and 2 places sums to 4, so only PassengerMax_Error is added even if
        /// their emails also repeat.
        /// </summary>
        public void ValidateEmails(List<Passenger> passengersToValidate, int maxSeats, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (passengersToValidate.Sum(obj => obj.NumberPlaces) > maxSeats)
            {
                AddError(string.Empty, BookingResource.PassengerMax_Error);
                return;
            }

            // Grouping uses the default string equality, which is case-sensitive, so emails that
            // differ only in letter case are not seen as duplicates.
            if (passengersToValidate.GroupBy(obj => obj.Email).Any(obj => obj.Count() > 1))
            {
                AddError(string.Empty, BookingResource.EmailDuplicate);
                return;
            }
            foreach (var passenger in passengersToValidate)
            {
                if (!RegexEnum.Passenger.IsMatch(passenger.Email))
                {
                    AddError(string.Empty, BookingResource.EmailInvalid);
                    return;
                }
            }

        }


        public void ValidateComment(string itemToValidate, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // The fixed key "CommentSubscriber" ties this error to the entity property of that
            // name, and 250 is the maximum length passed to the base check.
            ValidateStringLength(itemToValidate, 250, "CommentSubscriber", BookingResource.Comment_Length);

        }

        /// <summary>
        /// A match is an existing passenger whose trip overlaps the candidate's and who has the
        /// same non-empty email or the same non-null PersonId. The error is raised only when more
        /// than one match is found, so a single matching row does not fail, and a null passenger
        /// adds nothing.
        /// </summary>
        public void ValidateSimilarEmailOrPerson(Passenger passengerToValidate, List<PassengerEntity> othersPassengers, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            if (passengerToValidate != null)
            {
                // An empty email or a null PersonId never counts as a match, so guests without an
                // email are not flagged against each other. A round trip, stored or checked,
                // clashes with either leg.
                if (othersPassengers.Where(p => ((passengerToValidate.Email != string.Empty && p.Email == passengerToValidate.Email) || (passengerToValidate.PersonId != null && p.PersonId == passengerToValidate.PersonId)) && (p.TripType == passengerToValidate.TripType || p.TripType == TripType.RoundTrip || passengerToValidate.TripType == TripType.RoundTrip)).Count() > 1)
                    AddError(string.Empty, CarpoolingResource.EmailsNotDifferents_Error);

            }
        }

        /// <summary>
        /// The two legs are checked separately: the outbound candidate against Outbound and
        /// RoundTrip rows, the return candidate against Return and RoundTrip rows, and each leg
        /// fails on more than one match. Either failure adds the same single
        /// EmailsNotDifferents_Error, and a null leg counts as valid.
        /// </summary>
        public void ValidateSimilarEmailOrPerson(Passenger passengerOutboundToValidate,  Passenger passengerReturnToValidate, List<PassengerEntity> othersPassengers, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            bool isValidOutBound = true;
            bool isValidReturn = true;
            if (passengerOutboundToValidate != null)
            {
                if (othersPassengers.Where(p => ((passengerOutboundToValidate.Email != string.Empty && p.Email == passengerOutboundToValidate.Email) || (passengerOutboundToValidate.PersonId != null && p.PersonId == passengerOutboundToValidate.PersonId)) && (p.TripType == TripType.Outbound || p.TripType == TripType.RoundTrip)).Count() > 1)
                    isValidOutBound = false;

            }
            if (passengerReturnToValidate != null)
            {
                if (othersPassengers.Where(p => ((passengerReturnToValidate.Email != string.Empty && p.Email == passengerReturnToValidate.Email) || (passengerReturnToValidate.PersonId != null && p.PersonId == passengerReturnToValidate.PersonId)) && (p.TripType == TripType.Return || p.TripType == TripType.RoundTrip)).Count() > 1)
                    isValidReturn = false;

            }
            if(isValidOutBound == false || isValidReturn == false)
                AddError(string.Empty, CarpoolingResource.EmailsNotDifferents_Error);

        }


        /// <summary>
        /// Both legs start at numberSeatPlaces. For each leg the candidate's TripType covers, the
        /// code subtracts the places of other passengers on that leg whose status is
        /// PendingValidation or Accepted, then the candidate's own places; a leg the candidate does
        /// not travel keeps its full capacity. Example: capacity 4, others RoundTrip Accepted 2 and
        /// Outbound Pending 1, candidate RoundTrip 2: outbound is 4-2-1-2 = -1 and return is 4-2-2
        /// = 0, so Outbound_Error is added.
        /// </summary>
        public void ValidatePlacesPassengers(Passenger passengerToValidate, List<PassengerEntity> othersPassengers, int numberSeatPlaces, bool clearDictionary = true)
        {
            int numberPlacesOutbound = numberSeatPlaces;
            int numberPlacesReturn = numberSeatPlaces;
            ClearDictionary(clearDictionary);

            if (passengerToValidate.TripType == TripType.Outbound || passengerToValidate.TripType == TripType.RoundTrip)
            {
                foreach (var passenger in othersPassengers)
                {
                    if (passenger.TripType == TripType.Outbound || passenger.TripType == TripType.RoundTrip)
                    {
                        if (passenger.Status == PassengerStatus.PendingValidation || passenger.Status == PassengerStatus.Accepted)
                            numberPlacesOutbound = numberPlacesOutbound - passenger.NumberPlaces;
                    }
                }
                numberPlacesOutbound = numberPlacesOutbound - passengerToValidate.NumberPlaces;
            }
            if (passengerToValidate.TripType == TripType.Return || passengerToValidate.TripType == TripType.RoundTrip)
            {
                foreach (var passenger in othersPassengers)
                {
                    if (passenger.TripType == TripType.Return || passenger.TripType == TripType.RoundTrip)
                    {
                        if (passenger.Status == PassengerStatus.PendingValidation || passenger.Status == PassengerStatus.Accepted)
                            numberPlacesReturn = numberPlacesReturn - passenger.NumberPlaces;
                    }
                }
                numberPlacesReturn = numberPlacesReturn - passengerToValidate.NumberPlaces;
            }

            // Only one error is added: the combined message when both legs are over capacity, and
            // otherwise the return error takes precedence over the outbound one.
            if (numberPlacesOutbound < 0 && numberPlacesReturn < 0)
                AddError(string.Empty, CarpoolingResource.OutboundReturn_Error);
            else if (numberPlacesReturn < 0)
                AddError(string.Empty, CarpoolingResource.Return_Error);
            else if (numberPlacesOutbound < 0)
                AddError(string.Empty, CarpoolingResource.Outbound_Error);

        }

        /// <summary>
        /// Uses the same seat arithmetic as the single-passenger overload, but a leg is counted
        /// only when its passenger is non-null, whatever that passenger's TripType. A null leg
        /// stays at full capacity and cannot fail.
        /// </summary>
        public void ValidatePlacesPassengers(Passenger passengerOutboundToValidate, Passenger passengerReturnToValidate, List<PassengerEntity> othersPassengers, int numberSeatPlaces, bool clearDictionary = true)
        {
            int numberPlacesOutbound = numberSeatPlaces;
            int numberPlacesReturn = numberSeatPlaces;
            ClearDictionary(clearDictionary);

            if (passengerOutboundToValidate != null)
            {
                foreach (var passenger in othersPassengers)
                {
                    if (passenger.TripType == TripType.Outbound || passenger.TripType == TripType.RoundTrip)
                    {
                        if (passenger.Status == PassengerStatus.PendingValidation || passenger.Status == PassengerStatus.Accepted)
                            numberPlacesOutbound = numberPlacesOutbound - passenger.NumberPlaces;
                    }
                }
                numberPlacesOutbound = numberPlacesOutbound - passengerOutboundToValidate.NumberPlaces;
            }
            if (passengerReturnToValidate != null)
            {
                foreach (var passenger in othersPassengers)
                {
                    if (passenger.TripType == TripType.Return || passenger.TripType == TripType.RoundTrip)
                    {
                        if (passenger.Status == PassengerStatus.PendingValidation || passenger.Status == PassengerStatus.Accepted)
                            numberPlacesReturn = numberPlacesReturn - passenger.NumberPlaces;
                    }
                }
                numberPlacesReturn = numberPlacesReturn - passengerReturnToValidate.NumberPlaces;
            }

            if (numberPlacesOutbound < 0 && numberPlacesReturn < 0)
                AddError(string.Empty, CarpoolingResource.OutboundReturn_Error);
            else if (numberPlacesReturn < 0)
                AddError(string.Empty, CarpoolingResource.Return_Error);
            else if (numberPlacesOutbound < 0)
                AddError(string.Empty, CarpoolingResource.Outbound_Error);

        }

        /// <summary>
        /// Zero and negative seat counts both fail; any positive value passes.
        /// </summary>
        public void ValidateMinPlaces(int itemToValidate, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (itemToValidate <= 0)
                AddError(string.Empty, CarpoolingResource.SeatMin_Error);
        }

    }
}
