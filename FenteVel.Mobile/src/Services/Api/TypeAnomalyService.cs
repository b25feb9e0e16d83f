/*
 * Lists the TypeAnomaly records the client returns for a VehicleModelType, sending the whole model
 * type after authorizing the client through the base class with the authentication token state.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.States;
using FenteVel.WebApi.Client.V1;
using Wheeler.Entities;

namespace FenteVel.Mobile.Services.Api;

public class TypeAnomalyService : ApiServiceBase, ITypeAnomalyService
{
    private readonly ITypeAnomalyClient _typeAnomalyClient;

    public TypeAnomalyService(ITypeAnomalyClient typeAnomalyClient, AuthenticationTokenState authenticationTokenState)
        : base(authenticationTokenState)
    {
        _typeAnomalyClient = typeAnomalyClient;
    }

    public async Task<List<TypeAnomaly>> ListForVehicleModelType(VehicleModelType vehicleModelType)
        => await (await AuthorizeAsync(_typeAnomalyClient)).ListForVehicleModelType(vehicleModelType);
}
