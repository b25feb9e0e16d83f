using System.Collections.Generic;

namespace DaldeZo.Library.Mobile.Model.Edition
{
	/// <summary>
	/// Pending editions by property name.
	/// </summary>
	public class PropertiesEditions : Dictionary<string, ValueEdition>
	{
	}
}
