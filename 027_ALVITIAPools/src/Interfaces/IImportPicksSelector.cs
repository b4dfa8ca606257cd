using System.Collections.Generic;

namespace ALVITIA.Pools.Interfaces
{
    /// <summary>
    /// Takes the picks imported from another entry (EntryGroupViewModel, PoolEntryGroupsPageViewModel).
    /// </summary>
    public interface IImportPicksSelector
    {
        void OnImportPicks(List<object> picks, bool shouldClearPicks = true);
    }
}
