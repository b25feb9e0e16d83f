/*
 * Holds a single string alteration identifier, with no base audit fields.
 */
using Apollon.Entities;

namespace FenteVel.Entities
{
    public class AlterationEntity 
    {
        public string AlterationId { get; set; }
    }
}
