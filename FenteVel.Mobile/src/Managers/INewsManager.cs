using FenteVel.BusinessObject;
using DaldeZo.Library.Mobile.Manager;

namespace FenteVel.Mobile.Managers
{
    /// <summary>
    /// Holds a single news item and its read status.
    /// </summary>
    public interface INewsManager : IStateReaderManager<News>
    {
        /// <summary>
        /// Content in the current language of the app.
        /// </summary>
        string NewsContentForCurrentLanguage { get; }

        /// <summary>
        /// Vérifie si la <see cref="News"/> a déjà était lue.
        /// </summary>
        Task<bool> IsRead();

        /// <summary>
        /// Registre les actualités comme lues.
        /// </summary>
        Task SetRead();
    }
}
