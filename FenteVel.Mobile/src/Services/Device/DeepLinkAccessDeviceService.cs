/*
 * Parses an incoming login deep link into an SSO definition id and a SAML assertion, and exposes
 * them as properties. After a link is accepted, later links are ignored until ResetCurrentDeepLink
 * clears it. DisposeCurrentAssertion marks the assertion as spent but keeps the stored values. A
 * link accepted after any reset also runs the logout view model's logout-and-navigate command.
 */
using System.Text.RegularExpressions;
using FenteVel.Mobile.Common.Logout;
using DaldeZo.Library.Mobile.Command;

namespace FenteVel.Mobile.Services.Device;

public class DeepLinkAccessDeviceService : IDeepLinkAccessDeviceService
{
    /// <summary>
    /// Group 1 is the text after "//"; groups 2 and 3 are the ssoDefinitionId value and everything
    /// after "samlAssertion=". A trailing "&amp;x=1" therefore stays inside the assertion, and a
    /// link with no such query still matches with groups 2 and 3 empty.
    /// </summary>
    private const string DeepLinkPattern = @"\/\/(.*?)(?:\?.*?ssoDefinitionId=(.*?)&samlAssertion=(.*))?$";
    private const string ExpectedRoute = "login";
    private readonly LogoutViewModel _logoutViewModel;
    /// <summary>
    /// True until the first ResetCurrentDeepLink; it decides whether an accepted link must run the
    /// logout command.
    /// </summary>
    private           bool           _isFirstStart = true;

    public DeepLinkAccessDeviceService(LogoutViewModel logoutViewModel)
    {
        _logoutViewModel = logoutViewModel;
    }

    public bool    CanUseCurrentDeepLink    { get; private set; }
    public bool    IsLaunchingFromDeepLink  { get; private set; }
    public string? SamlAssertion            { get; private set; }
    public Guid?   SsoDefinitionId          { get; private set; }

    public void DisposeCurrentAssertion()
    {
        if (IsLaunchingFromDeepLink)
        {
            CanUseCurrentDeepLink = false;
        }
    }

    public void ResetCurrentDeepLink()
    {
        SsoDefinitionId         = null;
        SamlAssertion           = null;
        IsLaunchingFromDeepLink = false;
        _isFirstStart           = false;
    }

    public async Task StartFromDeepLink(string fullUrl)
    {
        // A link that is still pending blocks new ones until reset, so a second link cannot
        // overwrite the stored values.
        if (IsLaunchingFromDeepLink || string.IsNullOrEmpty(fullUrl))
        {
            return;
        }

        Match match = Regex.Match(fullUrl, DeepLinkPattern);

        if (!match.Success)
        {
            return;
        }

        // ToLower makes the route check case-insensitive, so "//LOGIN?..." passes as well as
        // "//login?...".
        string route = (match.Groups.Count > 1 ? match.Groups[1].Value : "").ToLower();

        if (route != ExpectedRoute)
        {
            return;
        }

        string sigGuid  = match.Groups.Count > 2 ? match.Groups[2].Value : "";
        string samlData = match.Groups.Count > 3 ? match.Groups[3].Value : "";

        if (string.IsNullOrEmpty(sigGuid) || string.IsNullOrEmpty(samlData))
        {
            return;
        }

        if (!Guid.TryParse(sigGuid, out Guid ssoDefinitionIdGuid))
        {
            return;
        }

        SsoDefinitionId         = ssoDefinitionIdGuid;
        SamlAssertion           = samlData;
        IsLaunchingFromDeepLink = true;
        CanUseCurrentDeepLink   = true;

        // All four properties are already set when the logout command runs.
        if (!_isFirstStart)
        {
            await _logoutViewModel.LogoutAndNavigateCommand.ExecuteIfPossibleAsync();
        }
    }
}
