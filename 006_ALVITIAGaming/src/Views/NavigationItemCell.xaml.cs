/*
 * FastCell subclass whose compiled XAML layout is built by the constructor on iOS and otherwise by
 * InitializeCell, with an empty setup step.
 */
using ALVITIA.Gaming.TwinTechs.Controls;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NavigationItemCell : FastCell
    {
        //=========================================================================================
        #region Constructors

        public NavigationItemCell()
        {
            // On platforms other than iOS, construction leaves the content unbuilt until
            // InitializeCell is called.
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
        /// Does nothing for fresh or recycled cells alike, since isRecycled goes unused.
        /// </summary>
        protected override void SetupCell(bool isRecycled)
        {
        }

        #endregion
    }
}
