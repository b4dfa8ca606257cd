using System.Collections.ObjectModel;

namespace ALVITIA.Gaming.DataStructures
{
    /// <summary>
    /// Base collection for quick-parlay list sections; Dispose has nothing to release.
    /// </summary>
    public class QuickParlayComponent : ObservableCollection<object>
    {
        public void Dispose()
        {
        }
    }
}
