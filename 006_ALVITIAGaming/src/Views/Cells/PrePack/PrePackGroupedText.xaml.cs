/*
 * List cell whose XAML layout is loaded in the constructor on iOS, or through the base cell's
 * InitializeCell hook, with no per-item setup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Shapes = Xamarin.Forms.Shapes;
using ALVITIA.Gaming.Models.Interfaces;
using ALVITIA.Gaming.Models.PrePacks;
using ALVITIA.Native.Views;

namespace ALVITIA.Gaming.Views.Cells.PrePack
{
	public partial class PrePackGroupedText : FastCell
	{
		public static GridLength EllipseHeightGridLength = 12;
		/// <summary>
		/// Read once when the type initializes, giving 12.0; later changes to
		/// EllipseHeightGridLength don't update it.
		/// </summary>
		public static readonly double EllipseHeight = EllipseHeightGridLength.Value;

		public PrePackGroupedText() : base()
		{
			if (Device.RuntimePlatform == nameof(TargetPlatform.iOS))
			{
				InitializeComponent();
			}
		}

		protected override void InitializeCell()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Empty, so nothing in this cell is rebound when it is recycled.
		/// </summary>
		protected override void SetupCell(bool isRecycled) { }
	}
}
