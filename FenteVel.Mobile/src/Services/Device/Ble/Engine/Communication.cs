using TalraLor.Entities;

namespace FenteVel.Mobile.Services.Device.Ble.Engine;

/// <summary>
/// Codes of the ODE exchange with a housing.
/// </summary>
public static class Communication
{
    /// <summary>
    /// The answer byte of a housing to a request. The ODE protocols carry it as a
    /// <see cref="HousingInformationEntityType"/> (<see cref="HousingInformationEntityType.AdditionalData"/>
    /// asks for the rest of a multi-packet request), so the codes are values of that type.
    /// </summary>
    public static class Response
    {
        public const HousingInformationEntityType Ack = (HousingInformationEntityType)0x00;
        public const HousingInformationEntityType ErrorKey = (HousingInformationEntityType)0x01;
        public const HousingInformationEntityType ErrorBadge = (HousingInformationEntityType)0x02;
        public const HousingInformationEntityType ErrorEngine = (HousingInformationEntityType)0x03;
        public const HousingInformationEntityType ErrorLock = (HousingInformationEntityType)0x04;
        public const HousingInformationEntityType ErrorAlreadyBooked = (HousingInformationEntityType)0x05;
        public const HousingInformationEntityType ErrorOutOfRange = (HousingInformationEntityType)0x06;
        public const HousingInformationEntityType ErrorGeolocationParking = (HousingInformationEntityType)0x07;
        public const HousingInformationEntityType ErrorExpiredMessage = (HousingInformationEntityType)0x08;
        public const HousingInformationEntityType ErrorInvalidKey = (HousingInformationEntityType)0x09;
        public const HousingInformationEntityType ErrorCharge = (HousingInformationEntityType)0x0A;
        public const HousingInformationEntityType NackEmobMessage = (HousingInformationEntityType)0x0B;
    }
}
