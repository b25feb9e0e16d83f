namespace Com.Tallatra.Kaas.Ble {
	/// <summary>
	/// Maps to the Java annotation com.tallatra.kaas.ble.ClientScope. It carries no values.
	/// </summary>
	[global::Android.Runtime.AnnotationAttribute ("com.tallatra.kaas.ble.ClientScope")]
	public class ClientScopeAttribute : global::System.Attribute {
		public ClientScopeAttribute ()
		{
		}
	}
}
