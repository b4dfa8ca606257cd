/*
 * A labelled list row with one bet button and a fixed height of 56.0. Both setters raise a
 * notification on every assignment, even when the value does not change, and `Dispose` disposes
 * the button and then clears it.
 */
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public class OneButtonSplitRowWithLabelViewModel : BaseViewModel, IListMember
    {
        private BetButtonViewModel _firstColumn;
        private string _label;

        public double ListMemberHeight { get => 56.0; }
        public string SearchableString { get; set; }
        public bool IsAddedViaUpdate { get; set; }

        public OneButtonSplitRowWithLabelViewModel(BetButtonViewModel firstColumn, string label, string searchableString)
        {
            _firstColumn = firstColumn;
            _label = label;
            SearchableString = searchableString;
        }

        /// <summary>
        /// The null-conditional call means a second `Dispose` or a null button does nothing more,
        /// and clearing through the setter raises a `FirstColumn` change.
        /// </summary>
        public void Dispose()
        {
            FirstColumn?.Dispose();
            FirstColumn = null;
        }

        public BetButtonViewModel FirstColumn
        {
            get { return _firstColumn; }
            set
            {
                _firstColumn = value;
                OnPropertyChanged(nameof(FirstColumn));
            }
        }

        public string Label
        {
            get { return _label; }
            set
            {
                _label = value;
                OnPropertyChanged(nameof(Label));
            }
        }
    }
}
