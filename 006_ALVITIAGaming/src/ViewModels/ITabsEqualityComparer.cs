/*
 * Treats two tab view models as equal when their name, tab id and selection state all match, and
 * hashes those same three fields so that equal tabs hash alike.
 */
using ALVITIA.Native.Tabs;
using System.Collections.Generic;

namespace ALVITIA.Gaming.ViewModels
{
    public class ITabsEqualityComparer : IEqualityComparer<ITabViewModel>
    {
        public bool Equals(ITabViewModel x, ITabViewModel y)
        {
            // A null on either side gives false, so even two nulls compare unequal.
            if (x == null || y == null)
            {
                return false;
            }
            if (object.Equals(x.Name, y.Name) && x.TabId.Equals(y.TabId))
            {
                return x.IsSelected.Equals(y.IsSelected);
            }
            return false;
        }

        public int GetHashCode(ITabViewModel obj)
        {
            // The three hashes are combined with XOR, and a null name or tab id adds 0.
            return (obj.Name != null ? obj.Name.GetHashCode() : 0) ^ 
                (obj.TabId != null ? obj.TabId.GetHashCode() : 0) ^ obj.IsSelected.GetHashCode();
        }
    }
}
