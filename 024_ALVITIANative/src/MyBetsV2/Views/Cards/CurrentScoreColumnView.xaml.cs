/*
 * Code-behind for a Grid whose layout and children come from its compiled XAML.
 */
using System.CodeDom.Compiler;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace ALVITIA.Native.MyBetsV2.Views.Cards {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CurrentScoreColumnView : Grid {
        public CurrentScoreColumnView() {
            // Builds the XAML-declared children.
            InitializeComponent();
        }
    }
}
