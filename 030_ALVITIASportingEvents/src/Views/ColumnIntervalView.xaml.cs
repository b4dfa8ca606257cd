/*
 * Code-behind whose only job is to load this Grid view's markup-defined layout.
 */
using ALVITIA.SportingEvents.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.SportingEvents.Views
{
    public partial class ColumnIntervalView : Grid
	{
        public ColumnIntervalView()
		{
            InitializeComponent();
		}
	}
}
