/*
 * Drives incremental loading of a SmartObservableCollection bound to a Xamarin.Forms ListView.
 * When the second-to-last shown row appears, it sets the loading flag, waits, loads another batch,
 * waits, and clears the flag. On Android the constructor returns before wiring anything and
 * disabling does nothing, in line with the collection showing every item there.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ALVITIA.Casino.Collections
{
    public class SmartObservableCollectionInfiniteLoader<T>
    {
        /// <summary>
        /// Cleared by DisableLoadMoreForListView; a pending load then skips the final callback and
        /// adds nothing, because the batch size read after the delay is zero.
        /// </summary>
        private Action<bool> _setIsLoadingAction;
        private int _numItemsToLoad;
        private readonly ListView _listView;
        private readonly SmartObservableCollection<T> _smartObservableCollection;

        public SmartObservableCollectionInfiniteLoader(ListView listView,
            SmartObservableCollection<T> smartObservableCollection,
            Action<bool> setIsLoading,
            int numItemsToLoad)
        {
            // Fields stay unset on Android and the handler is never subscribed, so the other
            // members must also return early there.
            if (Device.RuntimePlatform == Device.Android) return;

            this._smartObservableCollection = smartObservableCollection;
            this._listView = listView;
            this._setIsLoadingAction = setIsLoading;
            this._numItemsToLoad = numItemsToLoad;

            this._listView.ItemAppearing += ListView_ItemAppearing;
        }

        public void DisableLoadMoreForListView()
        {
            if (Device.RuntimePlatform == Device.Android) return;

            _setIsLoadingAction = null;
            _numItemsToLoad = 0;
            this._listView.ItemAppearing -= ListView_ItemAppearing;
        }
        
        private void ListView_ItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // Fires on the second-to-last row; with 100 rows shown, row index 98 appearing loads
            // the next batch.
            if (_smartObservableCollection.HasMoreToLoad() && e.ItemIndex == this._smartObservableCollection.Count - 2)
            {
                _setIsLoadingAction.Invoke(true);
                // Queued on the main thread because LoadMore changes the collection bound to the
                // ListView; the two delays keep the loading flag set for about a second around the
                // update.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Task.Delay(500);
                    _smartObservableCollection.LoadMore(_numItemsToLoad);
                    await Task.Delay(500);
                    _setIsLoadingAction?.Invoke(false);
                });
            }
        }
    }
}
