#nullable enable
using System;
using System.Threading.Tasks;

namespace ALVITIA.Native.Tabs
{
    /// <summary>
    /// Defers to the ITabQueryController provided by the owning MainController Frame, and perform the relevant UI record keeping / visual updates.
    /// </summary>
    public class TabController : ITabController, IDisposable
    {
        private Action<string>? _onTabSelected;
        /// <summary>
        /// Starts as "0", so selecting "0" first raises TabReselected, not TabSelected.
        /// SelectedTabIdOptional stays null until this setter first runs.
        /// </summary>
        private string _selectedTabId = "0";
        public bool Enabled = true;

        public TabController(Action<string>? onTabSelected)
        {
            _onTabSelected = onTabSelected;
        }

        public TabController()
        {
        }

        public string SelectedTabId
        {
            get => _selectedTabId;
            set
            {
                _selectedTabId = value;
                // Setting SelectedTabIdOptional directly does not change SelectedTabId, so the two
                // can differ.
                SelectedTabIdOptional = value;
            }
        }

        public string? SelectedTabIdOptional { get; set; }

        public void SelectTab(string tabId)
        {
            // While Enabled is false nothing fires and the selection is kept.
            if (Enabled && SelectedTabId != tabId)
            {
                // Runs before SelectedTabId changes, so this callback still sees the previous tab
                // as selected.
                _onTabSelected?.Invoke(tabId);

                // We don't want to invoke this if:
                // 1. Already selected that tab
                // 2. But we want to invoke this if:
                //    - We reselect the current tab
                SelectedTabId = tabId;
                TabSelected?.Invoke(this, tabId);
            }
            else if (Enabled && SelectedTabId == tabId)
            {
                TabReselected?.Invoke(this, tabId);
            }
        }

        public event EventHandler<string>? TabSelected;
        public event EventHandler<string>? TabReselected;

        /// <summary>
        /// Assigned by MainController when HandleTabSelected is called
        /// </summary>
        public Action<string>? ImmediateUICallback { get; set; }
        /// <summary>
        /// Assigned by MainController Frame when HandleTabSelected is called
        /// </summary>
        public Func<string, Task<object?>>? TriggerAsync { get; set; }
        /// <summary>
        /// Assigned by MainController Frame when HandleTabSelection is called
        /// </summary>
        public Action<string, object?>? UpdateUICallback { get; set; }

        /// <summary>
        /// Clears only the callbacks. Handlers attached to TabSelected and TabReselected stay
        /// attached.
        /// </summary>
        public void Dispose()
        {
            this._onTabSelected = null;
            this.ImmediateUICallback = null;
            this.TriggerAsync = null;
            this.UpdateUICallback = null;
        }
    }
}
