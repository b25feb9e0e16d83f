using System;

namespace FenteVel.BusinessObject
{
    /// <summary>
    /// Evento di una specifica data
    /// </summary>
    public class Timeline
    {
        /// <summary>
        /// Data
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Descrizione
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Titolo
        /// </summary>
        public string Title { get; set; }
    }
}
