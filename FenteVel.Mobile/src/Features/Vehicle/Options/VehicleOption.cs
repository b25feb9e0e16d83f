namespace FenteVel.Mobile.Features.Vehicle.Options
{
    /// <summary>
    /// What a vehicle option cell shows: the automatic gearbox, the number of doors, or one of
    /// the registration's options.
    /// </summary>
    public enum VehicleOption
    {
        AutoGear,
        CarDoorsNumber,
        VehicleOptionType
    }
}
