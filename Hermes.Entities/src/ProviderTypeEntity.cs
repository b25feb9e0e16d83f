/*
 * Names a provider type and tags it with a ProviderTypeEntityEnum value.
 */
using System;

namespace Hermes.Entities
{
    public class ProviderTypeEntity : BaseEntity
    {
		public short Id { get; set; }

		public string Name { get; set; }

		public ProviderTypeEntityEnum Type { get; set; }
    }

}
