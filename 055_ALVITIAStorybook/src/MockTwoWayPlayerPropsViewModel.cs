/*
 * Mock two-way player-props offer whose buttons are plain auto-properties. Replacing one raises no
 * change notification, unlike the button setters of the other offer types. GetButtons yields left
 * then right.
 */
using System.Collections.Generic;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewModels.QuickParlay;

namespace ALVITIA.Storybook
{
    public class MockTwoWayPlayerPropsViewModel
        : MockPlayerPropsViewModel
        , ITwoWayPlayerPropsViewModel
    {
        public IBetButtonViewModel LeftButton { get; set; }
        public IBetButtonViewModel RightButton { get; set; }

        public override IEnumerable<IBetButtonViewModel> GetButtons()
        {
            yield return LeftButton;
            yield return RightButton;
        }
    }
}
