/*
 * A FastCell subclass that loads its compiled XAML layout at construction on iOS or through
 * InitializeCell otherwise, and passes binding-context changes straight to the base class.
 */
using ALVITIA.Pools;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Gaming.TwinTechs.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ImportPicksCell : FastCell
    {
        public ImportPicksCell()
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
        /// Only calls the base; nothing here reacts to the new context.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
        }
    }
}
