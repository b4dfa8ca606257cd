using ALVITIA.Gaming.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OneButtonSplitRowWithLabel : TwinTechs.Controls.FastCell
    {
        /// <summary>
        /// Row cell that shows a label beside a fixed-width bet button, with the label truncated to
        /// at most three lines.
        /// </summary>
        public OneButtonSplitRowWithLabel()
        {
            // Only iOS builds the view in the constructor; the other platforms build it in
            // InitializeCell.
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
            // Clearing the view as well as the binding context keeps a recycled cell from showing
            // the previous row's data.
            View = null;
        }
    }
}
