/*
 * Pairs two button models as the left and right halves of one row, adding an outer margin and a
 * separator flag, each bindable through SetProperty. The constructor keeps the two button models
 * by reference, so later styling calls on either model show through this row without touching this
 * class.
 */
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;
using static ALVITIA.Native.Arena.ArenaColors;

namespace ALVITIA.Pools.ViewModels
{
    public class MyPoolsButtonsViewModel : BaseViewModel
    {
        #region fields

        private OneColumnButtonViewModel _leftModel;
        private OneColumnButtonViewModel _rightModel;
        private Thickness _viewMargin;
        private bool _showSeparator;

        #endregion
        
        #region properties

        public Thickness ViewMargin
        {
            get => _viewMargin;
            set => SetProperty(ref _viewMargin, value);
        }

        public OneColumnButtonViewModel LeftModel
        {
            get => _leftModel;
            set => SetProperty(ref _leftModel, value);
        }
        
        public OneColumnButtonViewModel RightModel
        {
            get => _rightModel;
            set => SetProperty(ref _rightModel, value);
        }
        
        public bool ShowSeparator
        {
            get => _showSeparator;
            set => SetProperty(ref _showSeparator, value);
        }
        #endregion
        
        #region constructor

        /// <summary>
        /// The three arguments go straight into their fields and skip SetProperty, while the
        /// separator flag alone is set through its property.
        /// </summary>
        public MyPoolsButtonsViewModel(OneColumnButtonViewModel leftModel, OneColumnButtonViewModel rightModel,Thickness viewMargin)
        {
            _leftModel = leftModel;
            _rightModel = rightModel;
            _viewMargin = viewMargin;
            // The separator always starts hidden, and a caller must set ShowSeparator afterwards
            // to display it.
            ShowSeparator = false;
        }

        #endregion
    }
}
