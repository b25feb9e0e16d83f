namespace DaldeZo.Library.Mobile.Helpers
{
	/// <summary>
	/// Reads and writes a public property found by name.
	/// </summary>
	public static class ObjectExtensions
	{
		public static T GetPropertyValue<T>(this object source, string propertyName)
			=> (T)source.GetType().GetProperty(propertyName)!.GetValue(source);

		public static void SetPropertyValue(this object source, string propertyName, object value)
			=> source.GetType().GetProperty(propertyName)!.SetValue(source, value);
	}
}
