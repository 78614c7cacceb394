// The other version's resource ids (its resource files are not in this tree): only the names
// that its classes in the build use, with values of their own.
#pragma warning disable 1591

namespace ALRARIX.AppDroidNew {
	
	
	public partial class Resource {
		
		public class Animation {
			
			public const int tiny_bump = 2131034300;
			
			public const int tiny_shake = 2131034301;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		public class Drawable {
			
			public const int thumb = 2130838000;
			
			public const int thumb_pressed = 2130838001;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			public const int buttonSaveSolution = 2131363000;
			
			public const int editTextDialog = 2131363001;
			
			public const int headerTitle = 2131363002;
			
			public const int iconback = 2131363003;
			
			public const int imageItem = 2131363004;
			
			public const int root = 2131363005;
			
			public const int roundcorners = 2131363006;
			
			public const int title = 2131363007;
			
			public const int titleItem = 2131363008;
			
			public const int titleuser = 2131363009;
			
			public const int usericon = 2131363010;
			
			public const int webview = 2131363011;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Layout {
			
			public const int GridHeader = 2130969000;
			
			public const int GridItemSoundButton = 2130969001;
			
			public const int GridItemUIPreset = 2130969002;
			
			public const int activity_test_embedded_browser = 2130969003;
			
			public const int dialog_create = 2130969004;
			
			public const int layoutGatewayRow = 2130969005;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Styleable {
			
			public static int[] SliderImageRange = new int[] {
					2130772000,
					2130772001,
					2130772002,
					2130772003,
					2130772004,
					2130772005};
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
