using System.Collections.Generic;
using System.Threading.Tasks;
using Wheeler.BusinessObject;

namespace Wheeler.WebApi.Client.V1.Admin
{
    /// <summary>Client allowing an admin user to access to file operations.</summary>
    public interface IFileClient
    {
        /// <summary>Gets the file corresponding to the given identifier.</summary>
        /// <param name="id">The identifier.</param>
        /// <returns>The file.</returns>
        Task<File> Get(int id);

        /// <summary>Gets the file corresponding to the given name.</summary>
        /// <param name="id">The identifier.</param>
        /// <returns>The file.</returns>
        Task<File> GetWithoutContent(int id);

        /// <summary>Lists the files</summary>
        /// <returns>The files</returns>
        Task<List<File>> List();

        /// <summary>Create or update the given file.</summary>
        /// <param name="itemToCreateOrUpdate">The file to create or update.</param>
        /// <returns>Nothing.</returns>
        Task CreateOrUpdate(File itemToCreateOrUpdate);
    }
}
