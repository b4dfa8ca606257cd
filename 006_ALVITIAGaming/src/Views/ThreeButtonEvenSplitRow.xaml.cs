using ALVITIA.Gaming.TwinTechs.Controls;
using ALVITIA.Gaming.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ThreeButtonEvenSplitRow : FastCell
    {
        /// <summary>
        /// On iOS the layout is built up front; on other platforms it is deferred to
        /// InitializeCell.
        /// </summary>
        public ThreeButtonEvenSplitRow()
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                InitializeComponent();
            }
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        protected override void SetupCell(bool isRecycled)
        {
        }

        /// <summary>
        /// Clearing View as well as BindingContext drops the whole visual tree once the cell is
        /// detached.
        /// </summary>
        protected override void OnParentSet()
        {
            base.OnParentSet();

            if (Parent == null)
            {
                // Prevents memory leaks by breaking the link to the cell's BindingContext
                // when the cell is removed from the view
                BindingContext = null;
                View = null;
            }
        }
    }
}
