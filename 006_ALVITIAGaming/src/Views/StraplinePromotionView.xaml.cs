using ALVITIA.Native.Arena;
using ALVITIA.Native.Constants;
using ALVITIA.Native.Enums;
using ALVITIA.Native.Helpers;
using ALVITIA.Native.Rectangles;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
	public partial class StraplinePromotionView : Strapline
	{
		/// <summary>
		/// Text, tap command and background are all bound to the promotion in XAML.
		/// </summary>
		public StraplinePromotionView()
		{
			InitializeComponent();
		}
	}
}
