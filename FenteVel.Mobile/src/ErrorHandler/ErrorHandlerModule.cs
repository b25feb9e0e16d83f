/*
 * Registers ErrorHandler as a singleton IErrorHandler, so every consumer shares one instance and
 * its pending-logout flag.
 */
using DaldeZo.Library.Mobile.ErrorHandler;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.ErrorHandler;

public class ErrorHandlerModule : ModuleBase
{
    public ErrorHandlerModule()
    {
        DependencyDefinitions.AddSingleton<IErrorHandler, FenteVel.Mobile.ErrorHandler.ErrorHandler>();
    }
}
