/*
 * Holds the V1 SFTP path prefix and four action names, for connecting, listing files, downloading
 * and uploading, as compile-time string constants.
 */
namespace Hermes.WebApi.Route.V1.Admin
{
    /// <summary>
    /// Sftp Provider Routes
    /// </summary>
    public class SftpRoute
    {
        #region Routes
        public const string RoutePrefix = "V1/Hermes/Sftp";
        #endregion

        #region Actions
        public const string Connect = "Connect";
        public const string ListFiles = "ListFiles";
        public const string Download = "Download";
        public const string Upload = "Upload";
        #endregion
    }
}
