/*
 * Mock over/under offer holding an event name and a left and a right bet button. The constructor
 * fills the backing fields directly and raises no notifications, while the property setters store
 * and then notify. GetButtons feeds the inherited IsSelected.
 */
using System.Collections.Generic;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewModels.QuickParlay;

namespace ALVITIA.Storybook
{
    public class MockOverUnderOutcomeViewModel
        : MockQuickParlayOfferViewModel
        , IOverUnderOutcomeViewModel
    {
        private IBetButtonViewModel _rightButton;
        private IBetButtonViewModel _leftButton;

        public MockOverUnderOutcomeViewModel(string eventName, 
            IBetButtonViewModel leftButton, 
            IBetButtonViewModel rightButton)
        {
            EventName = eventName;
            _leftButton = leftButton;
            _rightButton = rightButton;
        }

        /// <summary>
        /// Get-only, so the event name is fixed at construction.
        /// </summary>
        public string EventName { get;  }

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
        /// As an iterator this reads LeftButton and RightButton only when enumerated, so a button
        /// swapped in later is seen on the next IsSelected read.
        /// </summary>
        public override IEnumerable<IBetButtonViewModel> GetButtons()
        {
            yield return LeftButton;
            yield return RightButton;
        }
    }
}
