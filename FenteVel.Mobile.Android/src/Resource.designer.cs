#pragma warning disable 1591

namespace FenteVel.Mobile.Android {
	
	
	/// <summary>
	/// Nested class that acts as a Designer class for managing Xamarin.Android resources.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.2.2.120")]
	public partial class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
	}
}
