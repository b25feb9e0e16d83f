// Stand-in for the FenteVel Web API: V1/Authentication (password and SSO sign-in, tokens, password change, terms of service).
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.Account;
using FenteVel.Entities;
using AuthenticationRoute = FenteVel.WebApi.Route.V1.AuthenticationRoute;

namespace FenteVelServer.Endpoints
{
    public static class AuthenticationEndpoints
    {
        public static void Map(Router router, Store store, Tokens tokens)
        {
            const string prefix = AuthenticationRoute.RoutePrefix;

            router.Post(prefix, AuthenticationRoute.PreAuthenticate, call =>
            {
                var login = RequireUserName(call.Body<Login>());
                var account = store.AccountByEmail(login.UserName);
                var result = new Login { UserName = login.UserName, Url = login.Url, Succeeded = account != null && !account.DeletionRequested };
                if (result.Succeeded && account.SsoDefinitionId != null)
                {
                    // An SSO account goes on in the browser, on this server's sign-in page.
                    result.SsoDefinitionId = account.SsoDefinitionId;
                    result.SsoAuthenticationUri = SsoPage.LoginUri(call.Http, account.SsoDefinitionId.Value, account.Person.Email, login.Url);
                }
                return result;
            }, anonymous: true);

            router.Post(prefix, AuthenticationRoute.Authenticate, call =>
            {
                var login = RequireUserName(call.Body<Login>());
                var account = store.AccountByEmail(login.UserName);
                if (account == null || account.DeletionRequested || account.SsoDefinitionId != null || account.Password != login.Password)
                {
                    return new Login { UserName = login.UserName, Url = login.Url, Succeeded = false };
                }
                return SignIn(store, tokens, account, login, null);
            }, anonymous: true);

            router.Post(prefix, AuthenticationRoute.GetSsoLoginUri, call =>
            {
                var login = call.Body<Login>() ?? new Login();
                var account = login.UserName != null
                    ? store.AccountByEmail(login.UserName)
                    : store.Accounts.FirstOrDefault(a => a.SsoDefinitionId != null && a.SsoDefinitionId == login.SsoDefinitionId);
                if (account?.SsoDefinitionId == null)
                {
                    throw ApiException.Bad(nameof(Login.SsoDefinitionId), "No single sign-on is set for this account.");
                }
                return SsoPage.LoginUri(call.Http, account.SsoDefinitionId.Value, account.Person.Email, login.Url);
            }, anonymous: true);

            router.Post(prefix, AuthenticationRoute.ExternalAuthenticateCallback, call =>
            {
                // The assertion comes as the SAMLResponse form field (as the app posts a deep link's);
                // it is the one the SSO page hands out: the signed-in person's email, base64-encoded.
                var parameter = call.Body<SsoCallbackParameter>() ?? throw ApiException.Bad("Body", "The callback parameter is required.");
                var login = parameter.Login ?? new Login();
                var assertion = parameter.Form?.FirstOrDefault(f => string.Equals(f.Key, "SAMLResponse", StringComparison.OrdinalIgnoreCase)).Value?.FirstOrDefault();
                var account = store.AccountByEmail(SsoPage.ReadAssertion(assertion) ?? parameter.QueryString);
                if (account?.SsoDefinitionId == null || (login.SsoDefinitionId != null && login.SsoDefinitionId != account.SsoDefinitionId))
                {
                    return new Login { Succeeded = false, SsoDefinitionId = login.SsoDefinitionId };
                }
                return SignIn(store, tokens, account, login, account.SsoDefinitionId);
            }, anonymous: true);

            router.Post(prefix, AuthenticationRoute.GeneratePasswordResetToken, call =>
            {
                var register = call.Body<Register>() ?? new Register();
                if (string.IsNullOrWhiteSpace(register.UserName))
                {
                    throw ApiException.Bad(nameof(Register.UserName), "The email is required.");
                }
                // An unknown email gets the same answer, so the call tells nobody who has an account.
                var account = store.AccountByEmail(register.UserName);
                if (account != null)
                {
                    account.PasswordResetCode = Guid.NewGuid().ToString("N");
                }
                return Router.NoContent;
            }, anonymous: true);

            router.Post(prefix, AuthenticationRoute.ChangePassword, call =>
            {
                var register = call.Body<Register>() ?? new Register();
                if (call.Me.SsoDefinitionId != null)
                {
                    throw ApiException.Bad(nameof(Register.Password), "The password of a single sign-on account is managed by its provider.");
                }
                if (register.OldPassword != null && register.OldPassword != call.Me.Password)
                {
                    throw ApiException.Bad(nameof(Register.OldPassword), "The current password is wrong.");
                }
                if (string.IsNullOrEmpty(register.Password) || register.Password.Length < 8)
                {
                    throw ApiException.Bad(nameof(Register.Password), "The password must have at least 8 characters.");
                }
                if (register.ConfirmPassword != null && register.ConfirmPassword != register.Password)
                {
                    throw ApiException.Bad(nameof(Register.ConfirmPassword), "The confirmation differs from the password.");
                }
                call.Me.Password = register.Password;
                return new Register { Email = call.Me.Person.Email, UserName = call.Me.Person.Email, UserId = call.Me.Person.AspNetUserId, Succeeded = true };
            });

            router.Get(prefix, AuthenticationRoute.GetTwoFactorAuthentication, call => new TwoFactorAuthentication
            {
                Succeeded = true,
                HasAuthenticator = false,
                IsTwoFactorEnabled = false,
                RecoveryCodes = new List<string>()
            });

            router.Post(prefix, AuthenticationRoute.Logout, call =>
            {
                tokens.Revoke(call.Session);
                return Router.NoContent;
            });

            router.Post(prefix, AuthenticationRoute.AcceptTos, call =>
            {
                call.Me.Person.AcceptedTos = true;
                return ToLogin(call.Me, call.Http.Request.Headers.Authorization.ToString().Substring(7), call.Session);
            });
        }

        private static Login RequireUserName(Login login)
        {
            if (string.IsNullOrWhiteSpace(login?.UserName))
            {
                throw ApiException.Bad(nameof(Login.UserName), "The email is required.");
            }
            return login;
        }

        /// <summary>
        /// Issues a token and records the connection the login describes.
        /// </summary>
        public static Login SignIn(Store store, Tokens tokens, Account account, Login login, Guid? ssoDefinitionId)
        {
            var (token, session) = tokens.Issue(account.Person.Id, ssoDefinitionId);
            var connection = new PersonConnection
            {
                Id = Guid.NewGuid(),
                PersonId = account.Person.Id,
                Type = login.ConnectionType,
                DeviceType = login.DeviceType,
                DeviceId = login.DeviceId,
                DeviceName = login.DeviceName,
                DeviceVersion = login.DeviceVersion,
                ApplicationVersion = login.ApplicationVersion,
                ApplicationTokenPush = login.ApplicationTokenPush,
                LoginDate = DateTime.UtcNow,
                LastActivityDate = DateTime.UtcNow,
                TokenExpiration = session.Expiration,
                IsSso = ssoDefinitionId != null,
                IsRememberMe = login.RememberMe
            };
            account.Connections.Add(connection);
            account.Person.LastConnectionDate = DateTime.UtcNow;
            var result = ToLogin(account, token, session);
            result.Url = login.Url;
            result.ConnectionId = connection.Id;
            result.ConnectionType = login.ConnectionType;
            result.DeviceType = login.DeviceType;
            result.DeviceId = login.DeviceId;
            result.RememberMe = login.RememberMe;
            return result;
        }

        private static Login ToLogin(Account account, string token, Session session)
        {
            var person = account.Person;
            return new Login
            {
                UserId = person.AspNetUserId,
                PersonId = person.Id,
                UserName = person.Email,
                FirstName = person.FirstName,
                LastName = person.LastName,
                PhoneNumber = person.PhoneNumber,
                Site = person.Site,
                ListRole = person.ListRole?.ToList() ?? new List<PersonRoleType> { person.PrincipalRole },
                SolutionType = person.SolutionType,
                DefaultCultureUnitSystem = person.DefaultCultureUnitSystem ?? default,
                SsoDefinitionId = session.SsoDefinitionId,
                Token = token,
                TokenExpiration = session.Expiration,
                Succeeded = true
            };
        }
    }
}
