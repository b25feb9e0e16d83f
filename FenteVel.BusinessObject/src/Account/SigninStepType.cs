/*
 * Values 0, 1 and 2 in declaration order, since none is numbered explicitly.
 */
namespace FenteVel.BusinessObject.Account
{
    public enum SigninStepType
    {
        Proscribed,
        Skipable,
        Required,
    }
}
