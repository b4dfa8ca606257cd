using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public partial class TwoLineNavigationItemCell : TwinTechs.Controls.FastCell
    {
        public TwoLineNavigationItemCell()
        {
            //In release builds views need to be prepared first and not lazy
            //This is caused by Xamarin 4 bugs which cause the binding of existing 
            //recycled views to break
            if (Device.RuntimePlatform == Device.iOS)
            {
                InitializeComponent();
            }
            //else see InitializeCell() which is called when first needed (ideally during scroll)
        }

        /// <summary>
        /// On platforms other than iOS this is the only place the layout gets built, so the XAML
        /// bindings exist only after it runs.
        /// </summary>
        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Left empty because every value reaches the view through XAML bindings, whether or not
        /// the cell is recycled.
        /// </summary>
        protected override void SetupCell(bool isRecycled)
        {
            //Cell View has its binding context set to that of the ViewModelCell by now
        }
    }
}
