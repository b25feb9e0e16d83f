/*
 * When the passenger list's binding context becomes a selectable list of passengers to add, it
 * walks the passengers in order. Those with an email get identity recognition started. The rest
 * are reset to a blank, searching state.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FenteVel.Mobile.Core.Extensions;
using FenteVel.Mobile.Core;
using FenteVel.Mobile.Features.NewBooking.CarpoolingOptions;

namespace FenteVel.Mobile.UI.Feature.NewBooking.CarpoolingOptions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CarpoolingOptionsPageContent : ContentView
    {
        private void PassengersCollection_BindingContextChanged(object sender, EventArgs e)
        {
            if (this.PassengersCollection.BindingContext is Core.Collections.SelectableBindingList<PassengerToAddViewModel> passengerList)
            {
                // The count is taken once before the walk so the last index can be spotted; with 3
                // passengers, index 2 sets the finish flag.
                var valuesCount = passengerList.Count;
                var isFinished = false;
                // Being static, the local function captures none of the handler's locals and acts
                // only on the passenger passed in.
                static void HandlePassenger(PassengerToAddViewModel passenger)
                {
                    _ = passenger.NotNullWhenNotNullAs((value) =>
                    {
                        if (!string.IsNullOrWhiteSpace(value.PassengerEmail))
                        {
                            // The null-conditional call means nothing happens when no recognition
                            // command is set.
                            value.TryRecognizePassengerIdentityCommand?.Execute(null);
                        }
                        else
                        {
                            // Without an email there is no one to recognise, so the name and any
                            // earlier error are cleared while searching stays on.
                            value.IsSearchingPerson = true;
                            value.PersonName = string.Empty;
                            value.IsErrorVisible = false;
                            value.ErrorMessage = string.Empty;
                        }
                        return value;
                    });
                }
                passengerList.ForEach((passengerItem, passengerIndex) =>
                {
                    passengerItem.NotNullWhenNotNullAs((value) =>
                    {
                        HandlePassenger(value);
                        if (passengerIndex == (valuesCount - 1))
                        {
                            isFinished = true;
                        }
                        return value;
                    });
                    // The flag paired with each item stays true until the last index has been
                    // handled, then turns false.
                    return (passengerItem, !isFinished);
                });
            }
        }
    }
}
