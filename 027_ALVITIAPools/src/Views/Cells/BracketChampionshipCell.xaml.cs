/*
 * A FastCell for bracket championship rows that loads its XAML in the constructor only on iOS, and
 * otherwise only through the InitializeCell override.
 */
using ALVITIA.Gaming.TwinTechs.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views.Cells
{
	[XamlCompilation( XamlCompilationOptions.Compile )]
	public partial class BracketChampionshipCell : FastCell
	{
        public BracketChampionshipCell()
        {
            if( Device.RuntimePlatform == "iOS" )
                InitializeComponent();
        }

		protected override void InitializeCell()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Empty, so nothing changes whether the cell is new or recycled.
		/// </summary>
		protected override void SetupCell( bool isRecycled )
		{
			
		}
	}
}
