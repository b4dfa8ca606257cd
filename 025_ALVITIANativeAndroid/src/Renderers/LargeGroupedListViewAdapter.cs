/*
 * Grouped form of LargeListViewAdapter that answers the section index queries of ISectionIndexer
 * by forwarding them to the wrapped cell adapter.
 */
using Android.Content;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace ALVITIA.Native.Android.Renderers
{
    public class LargeGroupedListViewAdapter : LargeListViewAdapter, ISectionIndexer
    {
        private readonly CellAdapter _adapter;
        private readonly ISectionIndexer _sectionIndexer;

        public LargeGroupedListViewAdapter(Context context, Xamarin.Forms.ListView listView, CellAdapter adapter) :
            base(context, listView, adapter)
        {

            _adapter = adapter;
            // The cast throws if the adapter is not an ISectionIndexer. LargeListView builds this
            // class only for adapters that are.
            _sectionIndexer = (ISectionIndexer)adapter;
        }

        public int GetPositionForSection(int sectionIndex)
        {
            return _sectionIndexer.GetPositionForSection(sectionIndex);
        }

        public int GetSectionForPosition(int position)
        {
            return _sectionIndexer.GetSectionForPosition(position);
        }

        public Java.Lang.Object[] GetSections()
        {
            return _sectionIndexer.GetSections();
        }
    }
}
