/*
 * Code-behind for a floating widget item whose two public methods recolor its outer frame's
 * background and inner frame's border.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Native.ViewModels.InGameWidget;

namespace ALVITIA.Native.Views.InGameWidget
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FloatingWidgetItemView : ContentView
	{
		public FloatingWidgetItemView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each style sets both frames, so calling either one fully replaces the other's colors.
		/// </summary>
		public void SetActiveStyle()
		{
			OuterFrame.BackgroundColor = Color.FromHex("#BF009FFD");
			InnerFrame.BorderColor = Color.FromHex("#FFFFFF");
		}

		public void SetInactiveStyle()
		{
			OuterFrame.BackgroundColor = Color.FromHex("#33FFFFFF");
			InnerFrame.BorderColor = Color.FromHex("26FFFFFF");
		}
	}
}
