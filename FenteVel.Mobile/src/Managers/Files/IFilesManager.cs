using FenteVel.BusinessObject;

namespace FenteVel.Mobile.Managers.Files
{
    /// <summary>
    /// Local file cache keyed by file type and object id.
    /// </summary>
    public interface IFilesManager
    {
        /// <summary>
        /// Ajoute un fichier ou le met à jour.
        /// </summary>
        Task<FileReference> AddAsync( FileType fileType, string objectId, string fileName, byte[] fileContent );

        /// <summary>
        /// autoSaveCache set to false clears without saving the cache right away.
        /// </summary>
        void ClearAll( bool autoSaveCache = true );

        /// <summary>
        /// Null when no file is cached for the key.
        /// </summary>
        FileReference? Get( FileType fileType, string objectId );
    }
}
