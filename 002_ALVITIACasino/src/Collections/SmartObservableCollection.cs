/*
 * Bindable collection that can hold a full list while showing only a leading part of it, and grows
 * that part on request. Reset stores the full list and shows either all of it or the first N
 * items. LoadMore widens the visible window. Add appends to the full list but shows the new items
 * only when nothing was still hidden.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Casino.Collections
{
public class SmartObservableCollection<T> : RangedObservableCollection<T>
{
    /// <summary>
    /// Complete item set from the last Reset; until Reset runs it is null, so HasMoreToLoad stays
    /// false and Add shows items directly.
    /// </summary>
    private List<T> _fullListOfItems;

    public SmartObservableCollection():base()
    {
    }

    public SmartObservableCollection(IEnumerable<T> collection) : base(collection)
    {

    }

    public SmartObservableCollection(List<T> list) : base(list)
    {

    }
    
    public void Add(IEnumerable<T> range)
    {
        var items = new List<T>(range);
        // Checked before appending, so new items stay hidden only if earlier items already were;
        // e.g. with 100 of 100 shown, adding 20 shows all 120.
        bool hasMore = this.HasMoreToLoad();
        this._fullListOfItems?.AddRange(items);
        if (!hasMore)
        {
            base.AddRange(items);
        }
    }
    
    public void Reset(IEnumerable<T> range, int? numItemsToLoad = null)
    {
        this._fullListOfItems = new List<T>(range);

        // Android always shows the full list; elsewhere only the first numItemsToLoad items
        // appear, e.g. 250 items with 100 to load shows 100.
        if (Device.RuntimePlatform == Device.Android || !numItemsToLoad.HasValue || range.Count() <= numItemsToLoad.Value)
        {
            base.ReplaceRange(range);
        }
        else
        {
            if(numItemsToLoad.HasValue)
            {
                base.ReplaceRange(range.Take(numItemsToLoad.Value));
            }
        }
    }

    public bool HasMoreToLoad()
    {
        return this._fullListOfItems != null &&
               this.Items.Count < this._fullListOfItems.Count;
    }

    public void LoadMore(int numItemsToLoad = 100)
    {
        if (this.HasMoreToLoad())
        {
            // Rebuilds the visible window from the front of the full list; with 100 of 250 shown,
            // two calls of 100 give 200 and then all 250, after which HasMoreToLoad is false.
            base.ReplaceRange(this._fullListOfItems.Take(this.Items.Count + numItemsToLoad));
        }
    }
}
}
