using System.Threading.Tasks;

namespace FenteVel.BusinessObject.Sso
{
    /// <summary>
    /// Implementations build the sign-on redirect; callers must handle a null result when no
    /// sign-on is configured.
    /// </summary>
    public interface ISsoProtocol
    {
        #region Methods

        /// <summary>
        /// Renvoi la redirection à réaliser afin de se connecter via le SSO.
        /// </summary>
        /// <param name="redirectUri">URL de redirection souhaitée après la validation du SSO.</param>
        /// <param name="state">Valeur permettant de conserver un état entre la demande et le callback. Fortement recommandée par 'OAuth2'.</param>
        /// <returns>La redirection à réaliser, ou <see langword="null"/> si aucun SSO n'a été trouvé.</returns>
        Task<string> GetLoginUri(string redirectUri, string state);

        #endregion Methods
    }
}
