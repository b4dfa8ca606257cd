#pragma warning disable 1591

namespace ALVITIA.Ident.DrareBex.Android {
	
	
	public partial class Resource {
		
		public partial class Style {
			
			private Style() {
			}
		}
	}
}
#pragma warning restore 1591
