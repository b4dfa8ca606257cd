/*
 * A FastCell list cell with a label named SingleLabel that loads its XAML in the constructor on
 * iOS, or via InitializeCell elsewhere.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ALVITIA.Gaming.TwinTechs.Controls;

namespace ALVITIA.Pools.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SingleLabelCell : FastCell
    {
		static int _automationIdCount = 1;

        public SingleLabelCell()
        {
            if ( Device.RuntimePlatform == Device.iOS )
            {
                InitializeComponent();
            }
        }

		/// <summary>
		/// The counter is static, so ids stay distinct across all instances: the first call gives
		/// suffix 1 and the next gives 2. SingleLabel comes from the XAML, so InitializeComponent
		/// must already have run.
		/// </summary>
		void SetAutomationIdsForTesting()
		{
			SingleLabel.AutomationId = string.Format( "label-single_label_cell-single_label-{0}", _automationIdCount );
			_automationIdCount++;
		}

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        protected override void SetupCell( bool isRecycled )
        {
        }
    }
}
