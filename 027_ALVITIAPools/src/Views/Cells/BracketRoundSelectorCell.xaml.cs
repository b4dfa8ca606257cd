/*
 * Supplies the code side of a reusable list cell whose content is defined entirely in its XAML.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Gaming.TwinTechs.Controls;

namespace ALVITIA.Pools.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BracketRoundSelectorCell : FastCell
    {
        public BracketRoundSelectorCell()
        {
            // The platform check is an exact string match, so only the value "iOS" loads the XAML
            // here.
            if (Device.RuntimePlatform == "iOS")
                InitializeComponent();
        }

        protected override void InitializeCell() => InitializeComponent();

        /// <summary>
        /// Does nothing for either value of isRecycled.
        /// </summary>
        protected override void SetupCell(bool isRecycled)
        {
        }
    }
}
