using System;

namespace ALVITIA.Native.Tabs
{
    /// <summary>
    /// Holds which tab of a tab bar is selected and tells listeners when another one is picked;
    /// TabController is the implementation.
    /// </summary>
    public interface ITabController
    {
        string SelectedTabId { get; set; }

        void SelectTab(string tabId);

        event EventHandler<string> TabSelected;
    }
}
