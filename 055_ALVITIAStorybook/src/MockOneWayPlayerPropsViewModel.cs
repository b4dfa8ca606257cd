/*
 * Mock one-way player-props offer with a single bet button. GetButtons yields only that button, so
 * the inherited IsSelected follows that button's selection.
 */
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewModels.QuickParlay;
using System.Collections.Generic;

namespace ALVITIA.Storybook
{
    public class MockOneWayPlayerPropsViewModel
        : MockPlayerPropsViewModel
        , IOneWayPlayerPropsViewModel
    {
        private IBetButtonViewModel _button;

        public IBetButtonViewModel Button
        {
            get => _button;
            set
            {
                // The field is stored before the notification, so listeners reading Button already
                // see the new value.
                _button = value;
                OnPropertyChanged(nameof(Button));
            }
        }

        public override IEnumerable<IBetButtonViewModel> GetButtons() 
        {
            yield return Button;
        }
    }
}
