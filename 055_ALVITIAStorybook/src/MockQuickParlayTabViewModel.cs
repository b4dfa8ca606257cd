/*
 * Common base for both tab kinds, adding nothing to IndicatorTabViewModel.
 */
using ALVITIA.Inf.Native;
using ALVITIA.Native.Tabs;
using ALVITIA.Native.ViewModels.QuickParlay;

namespace ALVITIA.Storybook
{
    public abstract class MockQuickParlayTabViewModel
        : IndicatorTabViewModel
    {
    }
}
