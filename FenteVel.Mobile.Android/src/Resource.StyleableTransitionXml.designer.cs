#pragma warning disable 1591

namespace FenteVel.Mobile.Android
{
	public partial class Resource
	{
		
		public partial class Styleable
		{
			private Styleable()
			{
			}
		}
		
		public partial class Transition
		{
			// aapt resource value: 0x7f140000
			public const int navigation_transition = 2132017152;
			
			static Transition()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Transition()
			{
			}
		}
		
		public partial class Xml
		{
			// aapt resource value: 0x7f150000
			public const int file_paths = 2132082688;
			
			// aapt resource value: 0x7f150001
			public const int image_share_filepaths = 2132082689;
			
			// aapt resource value: 0x7f150002
			public const int network_security_config = 2132082690;
			
			// aapt resource value: 0x7f150003
			public const int xamarin_essentials_fileprovider_file_paths = 2132082691;
			
			static Xml()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml()
			{
			}
		}
	}
}
#pragma warning restore 1591
