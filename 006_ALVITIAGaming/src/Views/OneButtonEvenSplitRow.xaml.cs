using ALVITIA.Gaming.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OneButtonEvenSplitRow : TwinTechs.Controls.FastCell
    {
        /// <summary>
        /// Row cell that shows one bet button across the full width; its content comes from the
        /// XAML and is built at most once per platform path.
        /// </summary>
        public OneButtonEvenSplitRow()
        {
            // iOS builds the view here, while other platforms build it only in InitializeCell.
            if (Device.RuntimePlatform == "iOS")
                InitializeComponent();
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        protected override void SetupCell(bool isRecycled)
        {
            ; // nothing to do, since Binding will set it up automatically
        }
        
        protected override void OnParentSet()
        {
            base.OnParentSet();
            if (Parent != null) return;
            
            // the cell was removed from its parent
            // we want to reset it, so it can be safely reused
            BindingContext = null;
            // Dropping the view makes a reused cell rebuild its content instead of keeping stale
            // children.
            View = null;
        }
    }
}
