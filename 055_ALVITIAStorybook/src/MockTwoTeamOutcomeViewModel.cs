/*
 * Mock matchup offer with a left and a right team button joined by a fixed middle label. The
 * constructor sets the buttons' backing fields without notifications, while the setters notify.
 * GetButtons feeds the inherited IsSelected.
 */
using System.Collections.Generic;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewModels.QuickParlay;

namespace ALVITIA.Storybook
{
    public class MockTwoTeamOutcomeViewModel
        : MockQuickParlayOfferViewModel
        , ITwoTeamOutcomeViewModel
    {
        private IBetButtonViewModel _rightButton;
        private IBetButtonViewModel _leftButton;

        public MockTwoTeamOutcomeViewModel(IBetButtonViewModel leftButton, 
            IBetButtonViewModel rightButton)
        {
            _leftButton = leftButton;
            _rightButton = rightButton;
        }

        /// <summary>
        /// Constant, so it never changes and needs no notification.
        /// </summary>
        public string MiddleLabelText => "at";

        public IBetButtonViewModel LeftButton
        {
            get => _leftButton;
            set
            {
                _leftButton = value;
                OnPropertyChanged(nameof(LeftButton));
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
        /// Yields left then right, read at enumeration time, so replaced buttons are seen.
        /// </summary>
        public override IEnumerable<IBetButtonViewModel> GetButtons()
        {
            yield return LeftButton;
            yield return RightButton;
        }
    }
}
