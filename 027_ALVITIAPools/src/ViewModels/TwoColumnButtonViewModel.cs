using System.Windows.Input;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    /// <summary>
    /// A two-column row drawn as a tappable button row (TwoColumnButtonCell, which binds the
    /// two-column row's members).
    /// </summary>
    public class TwoColumnButtonViewModel : TwoColumnViewModel
    {
        public TwoColumnButtonViewModel(string label, ICommand tapCommand, string subLabel, string rightSubLabel, string rightLabel, FormattedString rightLabelFormattedString = null)
            : base(label, tapCommand, subLabel, rightSubLabel, rightLabel, rightLabelFormattedString)
        {
        }
    }
}
