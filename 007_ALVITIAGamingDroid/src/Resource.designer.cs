#pragma warning disable 1591

namespace ALVITIA.Gaming.Droid {
	
	
	using Android.Runtime;
	public partial class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
	}
}
#pragma warning restore 1591
