/*
 * Declares permission checks that request a missing permission and return whether it is granted,
 * plus two ways to send the user to settings.
 */
using DaldeZo.Library.Mobile.Device;

namespace FenteVel.Mobile.Managers
{
    /// <summary>
    /// Vérifie les permissions demandées à l'utilisateur
    /// </summary>
    public interface IPermissionsManager
    {
        Task<bool> IsPermissionGrantedAndRequestIfNot( Permission permission );

        /// <summary>
        /// featureType takes a Permission value, the same enum the check above uses.
        /// </summary>
        Task TryRedirectUserToFeatureSettings( string featureName, string featureDisabledText, Permission featureType );

        Task TryRedirectUserToPermissionsSettings( string permissionName, string missingPermissionText );
    }
}
