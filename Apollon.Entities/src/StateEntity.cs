/*
 * Named state with a prefix, belonging to one zone through ZoneId and Zone.
 */
namespace Apollon.Entities
{
    public class StateEntity : BaseEntity
    {
        public short Id { get; set; }
        public string Name { get; set; }
        public string Prefix { get; set; }
        public short ZoneId { get; set; }

        public ZoneEntity Zone { get; set; }
    }
}
