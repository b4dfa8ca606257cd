/*
 * Player cell whose XAML layout loads in the constructor on iOS and in InitializeCell elsewhere;
 * once it is detached from its parent, it drops its binding context and view.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    public partial class OneButtonSplitRowWithLabelExpandable : ALVITIA.Native.Views.PlayerPages.PlayerCell
    {
        public OneButtonSplitRowWithLabelExpandable()
        {
            // Other platforms build no layout here; it waits until InitializeCell runs.
            if (Device.RuntimePlatform == Device.iOS)
                InitializeComponent();
        }
        
        protected override void InitializeCell()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Recycled and new cells need no extra setup here.
        /// </summary>
        protected override void SetupCell(bool isRecycled)
        {
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();

            if (Parent == null)
            {
                //ensure bindings are released for garbage collection 
                this.BindingContext = null;
                this.View = null;
            }
        }
    }
}
