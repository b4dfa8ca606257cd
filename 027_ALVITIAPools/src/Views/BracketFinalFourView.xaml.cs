using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    [XamlFilePath("Views/BracketFinalFourView.xaml")]
    public partial class BracketFinalFourView : Xamarin.Forms.Grid
    {
        public BracketFinalFourView()
        {
            InitializeComponent();
        }
    }
}
