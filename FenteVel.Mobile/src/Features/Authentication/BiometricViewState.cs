namespace FenteVel.Mobile.Features.Authentication
{
    /// <summary>
    /// The biometric sign-in the login page offers, if any.
    /// </summary>
    public enum BiometricViewState
    {
        None,
        Fingerprint,
        Face
    }
}
