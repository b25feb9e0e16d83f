/*
 * Short codes grouped by hundreds: 0, then 100 and 101, then 200.
 */
namespace FenteVel.BusinessObject
{
    public enum ServiceHubEvent : short
    {
        NewAnomaly = 0,

        PersonLogin = 100,
        PersonRegistration,

        NewHousingInformation = 200,
    }
}
