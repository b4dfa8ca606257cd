/*
 * FastCell subclass that loads its compiled XAML layout in the constructor on iOS, or otherwise
 * through the InitializeCell override, and adds no setup logic.
 */
using ALVITIA.Gaming.TwinTechs.Controls;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NavigationGroupCell : FastCell
    {
        //=========================================================================================
        #region Constructors

        public NavigationGroupCell()
        {
            // Only iOS builds the layout at construction; elsewhere the cell stays empty until
            // InitializeCell runs.
            if (Device.RuntimePlatform == Device.iOS)
            {
                InitializeComponent();
            }
        }

        #endregion

        //=========================================================================================
        #region Protected overrides

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Left empty, so isRecycled is ignored and nothing is reset here when a cell is reused.
        /// </summary>
        protected override void SetupCell(bool isRecycled)
        {
        }

        #endregion
    }
}
