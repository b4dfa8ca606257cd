using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Arena
{
    public partial class ButtonStyles : ResourceDictionary
    {
        /// <summary>
        /// Loads the resources declared in the paired XAML. Unlike LabelStyles, a load failure here
        /// reaches the caller.
        /// </summary>
        public ButtonStyles()
        {
            InitializeComponent();
        }
    }
}
