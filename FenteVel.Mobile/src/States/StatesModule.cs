/*
 * Registers the four state classes as singletons. Every consumer therefore sees the same values,
 * and CurrentBookingState subscribes to the BLE stop event only once.
 */
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;
using Pantheon.BusinessObject;
using Pantheon.Entities;
using Wheeler.BusinessObject;
using Wheeler.Entities;

namespace FenteVel.Mobile.States;

public class StatesModule : ModuleBase
{
    public StatesModule()
    {
        DependencyDefinitions.AddSingleton<AuthenticationTokenState>();
        DependencyDefinitions.AddSingleton<CurrentBookingState>();
        DependencyDefinitions.AddSingleton<NextBookingsState>();
        DependencyDefinitions.AddSingleton<PreviousBookingsState>();
    }
}
