/*
 * A deposit-button list cell built from XAML. On iOS the content is built in the constructor;
 * otherwise it is built only when InitializeCell runs, and SetupCell does nothing per use.
 */
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation( XamlCompilationOptions.Compile )]
    public partial class DepositButtonCell : ALVITIA.Gaming.TwinTechs.Controls.FastCell
    {
        public DepositButtonCell()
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

        /// <summary>
        /// Ignores isRecycled and does no work when the cell is set up or reused.
        /// </summary>
        protected override void SetupCell(bool isRecycled)
        {

        }
    }
}
