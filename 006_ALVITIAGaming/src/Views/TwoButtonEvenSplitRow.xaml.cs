using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Gaming.TwinTechs.Controls;
using ALVITIA.Gaming.ViewModels;


namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TwoButtonEvenSplitRow : FastCell
    {
        public TwoButtonEvenSplitRow()
        {
            // iOS uses FastCells, which means it will look for the InitializeComponent from this class first when setting up the 
            // cells, and the initialization won't work because BindingContext isn't set yet, so we need to manually call the generated code when that happens
            // Android returns the default cells and will call the Generated Code from the XAML file
            if (Device.RuntimePlatform == Device.iOS)
            {
                InitializeComponent();
            }
        }
        protected override void InitializeCell()
        {
            // Off iOS, the constructor skips InitializeComponent, so this is where the XAML layout
            // gets built.
            InitializeComponent();
        }

        /// <summary>
        /// Both buttons take their data from OutcomeOne and OutcomeTwo through bindings, so a
        /// recycled cell needs no manual refresh.
        /// </summary>
        protected override void SetupCell(bool isRecycled)
        {
            // Don't need to do anything as binding handles everything
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();
            // A null Parent means the row was removed from the list, so the cell drops its view
            // model and view tree rather than keep holding them.
            if (Parent == null)
            {
                BindingContext = null;
                View = null;
            }
        }
    }
}
