/*
 * Declares state and actions for starting from a deep link URL, and exposes an optional SAML
 * assertion and SSO definition id.
 */
using System;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Services.Device;

public interface IDeepLinkAccessDeviceService
{
    bool CanUseCurrentDeepLink { get; }
    bool IsLaunchingFromDeepLink { get; }

    string? SamlAssertion { get; }
    Guid? SsoDefinitionId { get; }

    void DisposeCurrentAssertion();

    void ResetCurrentDeepLink();

    Task StartFromDeepLink(string fullUrl);
}
