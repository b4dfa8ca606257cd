using System;
using System.Collections.ObjectModel;
using ALVITIA.Native.ViewModels.QuickParlay;

namespace ALVITIA.Gaming.DataStructures
{
    /// <summary>
    /// Base collection for quick-parlay list sections; Dispose releases its trending rows' buttons.
    /// </summary>
    public class QuickParlayComponent : ObservableCollection<object>
    {
        public void Dispose()
        {
            foreach (var item in this)
                ((item as ITrendingMainMarketsViewModel)?.Button as IDisposable)?.Dispose();
        }
    }
}
