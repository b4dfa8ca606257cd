/*
 * Mock three-way offer with left, center and right bet buttons. The constructor fills the backing
 * fields without notifications, while each setter stores and then notifies under its own property
 * name. GetButtons drives the inherited IsSelected.
 */
using System.Collections.Generic;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewModels.QuickParlay;

namespace ALVITIA.Storybook
{
    public class MockThreeWayOutcomeViewModel
        : MockQuickParlayOfferViewModel
        , IThreeWayOutcomeViewModel
    {
        private IBetButtonViewModel _leftButton;
        private IBetButtonViewModel _centerButton;
        private IBetButtonViewModel _rightButton;

        /// <summary>
        /// Argument order is left, center, right, matching GetButtons. The order of the field
        /// assignments here does not matter.
        /// </summary>
        public MockThreeWayOutcomeViewModel(IBetButtonViewModel leftButton,
            IBetButtonViewModel centerButton,
            IBetButtonViewModel rightButton)
        {
            _leftButton = leftButton;
            _rightButton = rightButton;
            _centerButton = centerButton;
        }

        public IBetButtonViewModel LeftButton
        {
            get => _leftButton;
            set
            {
                _leftButton = value;
                OnPropertyChanged(nameof(LeftButton));
            }
        }

        public IBetButtonViewModel CenterButton
        {
            get => _centerButton;
            set
            {
                _centerButton = value;
                OnPropertyChanged(nameof(CenterButton));
            }
        }

        public IBetButtonViewModel RightButton
        {
            get => _rightButton;
            set
            {
                _rightButton = value;
                OnPropertyChanged(nameof(RightButton));
            }
        }

        /// <summary>
        /// Read lazily, so IsSelected sees buttons swapped in after construction. Yields left,
        /// center, right, in that order.
        /// </summary>
        public override IEnumerable<IBetButtonViewModel> GetButtons()
        {
            yield return LeftButton;
            yield return CenterButton;
            yield return RightButton;
        }
    }
}
