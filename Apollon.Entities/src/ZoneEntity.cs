/*
 * Zone with a short identifier and a name, referenced by states and events.
 */
namespace Apollon.Entities
{
    public class ZoneEntity : BaseEntity
    {
        public short Id { get; set; }
        public string Name { get; set; }
    }
}
