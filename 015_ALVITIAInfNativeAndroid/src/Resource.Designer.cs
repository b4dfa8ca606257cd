#pragma warning disable 1591

namespace ALVITIA.Inf.Native.Android {
	
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.2.0.93")]
	public partial class Resource {
		
		public partial class Style {
			
			private Style() {
			}
		}
	}
}
#pragma warning restore 1591
