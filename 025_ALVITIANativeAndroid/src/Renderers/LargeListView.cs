/*
 * Native ListView that swaps in a wrapping adapter when its Forms element has an
 * ILargeListViewTemplateSelector item template. Element must be set before Adapter is assigned,
 * because the setter reads its ItemTemplate.
 */
using Android.Content;
using Android.Widget;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AdapterView = Android.Widget.AdapterView;
using ListView = Android.Widget.ListView;

namespace ALVITIA.Native.Android.Renderers
{
    public class LargeListView : ListView
    {
        LargeListViewAdapter _largeAdapter;

        public LargeListView(Context context) : base(context)
        {
        }

        public Xamarin.Forms.ListView Element { get; set; }

        public override IListAdapter Adapter
        {
            get
            {
                return base.Adapter;
            }
            set
            {
                // The previous wrapper is disposed on every assignment, which also disposes the
                // cell adapter it wraps; errors from that are ignored.
                if (_largeAdapter != null)
                {
                    try
                    {
                        _largeAdapter.Dispose();
                    }
                    catch
                    {
                        // do not report this issue
                    }

                    _largeAdapter = null;
                }

                if (value is CellAdapter cellAdapter 
                    && Element?.ItemTemplate is ILargeListViewTemplateSelector)
                {
                    LargeListViewAdapter newAdapter;

                    // Adapters that implement ISectionIndexer get the grouped wrapper, so section
                    // indexing keeps working.
                    if (value is ISectionIndexer)
                    {
                        newAdapter = new LargeGroupedListViewAdapter(Context, Element, cellAdapter);
                    }
                    else
                    {
                        newAdapter = new LargeListViewAdapter(Context, Element, cellAdapter);
                    }

                    _largeAdapter = newAdapter;

                    base.Adapter = newAdapter;

                    return;
                }


                // Any other adapter, or any list whose template lacks the selector interface, is
                // used unwrapped.
                base.Adapter = value;
            }
        }
    }
}
