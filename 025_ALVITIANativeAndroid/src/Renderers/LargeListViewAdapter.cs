/*
 * CellAdapter that wraps another CellAdapter. It forwards counts, items, ids, views, enabling and
 * data set observers to the wrapped adapter, but works out view types itself. Every DataTemplate
 * it meets gets its own view-type id, so Android only hands back recycled rows that were built
 * from the same template. ViewTypeCount is sized from the TemplateCount of
 * ILargeListViewTemplateSelector templates. The wrapped adapter's non-public GetCellForPosition
 * and HandleItemClick are reached by reflection on its runtime type. Disposing this wrapper
 * disposes the wrapped adapter too.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using ALVITIA.Native.Extensions;
using ALVITIA.Native.Interfaces;
using Java.Lang;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AdapterView = Android.Widget.AdapterView;
using Exception = System.Exception;
using ListView = Android.Widget.ListView;
using IList = System.Collections.IList;
using View = Android.Views.View;

namespace ALVITIA.Native.Android.Renderers
{
    public class LargeListViewAdapter : CellAdapter
    {
        private readonly CellAdapter _adapter;
        private readonly Xamarin.Forms.ListView _listView;
        private bool _disposed = false;
        /// <summary>
        /// Ids 0 and 1 are reserved: 0 for a missing group header template, 1 for a missing or
        /// unresolved item template.
        /// </summary>
        const int DefaultGroupHeaderTemplateId = 0;
        const int DefaultItemTemplateId = 1;
        /// <summary>
        /// Maps each template object to its id for the adapter's lifetime; entries are never
        /// removed.
        /// </summary>
        private readonly Dictionary<DataTemplate, int> _templateToId = new Dictionary<DataTemplate, int>();
        /// <summary>
        /// Pre-incremented before use, so the first id handed out is 3 and no id clashes with the
        /// reserved 0 and 1.
        /// </summary>
        int _dataTemplateIncrementer = 2;

        public LargeListViewAdapter(Context context, Xamarin.Forms.ListView listView, CellAdapter adapter) : base(context)
        {
            _adapter = adapter;
            _listView = listView;
        }


        public override int Count => _adapter.Count;

        public override bool HasStableIds => _adapter.HasStableIds;

        public override object this[int position] => _adapter[position];

        public override bool IsEmpty => _adapter.IsEmpty;

        public override int ViewTypeCount
        {
            get
            {
                var total = 0;

                // Adds each selector's declared TemplateCount. A plain header template counts as
                // one only if an item selector already added to the total. Example: an item
                // selector with TemplateCount 4 and a plain GroupHeaderTemplate give 4 + 1 + 3 =
                // 8.
                if (_listView.ItemTemplate is ILargeListViewTemplateSelector itemTemplateSelector)
                {
                    total += itemTemplateSelector.TemplateCount;
                }
                if (_listView.GroupHeaderTemplate is ILargeListViewTemplateSelector headerTemplateSelector)
                {
                    total += headerTemplateSelector.TemplateCount;
                }
                else if (total > 0 && _listView.GroupHeaderTemplate != null)
                {
                    total += 1;
                }

                if (total > 0)
                {
                    // 3 was found to be the extra amount required in order to not crash; not sure why though
                    // this is needed only when optimizing count and not a count
                    return total + 3; 
                }

                // With no selector templates, the wrapped adapter's own count is used.
                return _adapter.ViewTypeCount;
            }
        }


        public override bool AreAllItemsEnabled()
        {
            return _adapter.AreAllItemsEnabled();
        }

        protected override void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            // Set first, so a repeated Dispose returns early and the wrapped adapter is disposed
            // at most once.
            _disposed = true;

            if (disposing)
            {
                _adapter.Dispose();
            }

            base.Dispose(disposing);
        }

        public override ICharSequence[] GetAutofillOptionsFormatted()
        {
            return _adapter.GetAutofillOptionsFormatted();
        }

        /// <summary>
        /// Invokes the wrapped adapter's non-public GetCellForPosition by reflection. A missing
        /// method throws, and the result is null if the returned object is not a Cell.
        /// </summary>
        protected override Cell GetCellForPosition(int position)
        {
            // call internal method code that was correct to call
            MethodInfo method = _adapter.GetType().GetMethod("GetCellForPosition", BindingFlags.Instance | BindingFlags.NonPublic);
            if(method == null)
            {
                throw new Exception("Method GetCellForPosition not found");
            }
            return method.Invoke(_adapter, new object[] { position }) as Cell;
        }

        public override View GetDropDownView(int position, View convertView, ViewGroup parent)
        {
            return _adapter.GetDropDownView(position, convertView, parent);
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return _adapter.GetItem(position);
        }

        public override long GetItemId(int position)
        {
            return _adapter.GetItemId(position);
        }

        ITemplatedItemsView<Cell> TemplatedItemsView => _listView;

        /// <summary>
        /// Any exception while resolving the type falls back to DefaultItemTemplateId. An id at or
        /// above ViewTypeCount throws. Example: with ViewTypeCount 5, two templates get 3 and 4,
        /// and a third distinct template would get 5 and fail.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            int viewType;
            try
            {
                viewType = GetItemViewTypeImpl(position);
            }
            catch
            {
                viewType = DefaultItemTemplateId;
            }

            if (viewType >= ViewTypeCount)
            {
                throw new System.Exception($"ItemTemplate count has exceeded the limit of {ViewTypeCount}" + Environment.NewLine + "Please make sure to reuse DataTemplate objects");
            }

            return viewType;
        }

        private int GetItemViewTypeImpl(int position)
        {
            int groupIndex = 0;
            int listPos = 0;
            DataTemplate dataTemplate;

            if (!_listView.IsGroupingEnabled)
            {
                dataTemplate = _listView.ItemTemplate;
            }
            else
            {
                // Turns the flat position into a group index and an offset within that group,
                // where offset 0 is the header row; item offsets then drop by one. Example: group
                // 0 holds a header and 2 items at positions 0 to 2, so position 5 is group 1,
                // offset 2, item 1.
                groupIndex = TemplatedItemsView.TemplatedItems.GetGroupIndexFromGlobal(position, out listPos);

                if (listPos == 0)
                {
                    dataTemplate = _listView.GroupHeaderTemplate;

                    if (dataTemplate is null)
                    {
                        return DefaultGroupHeaderTemplateId;
                    }
                }
                else
                {
                    dataTemplate = _listView.ItemTemplate;
                    listPos--;
                }
            }

            if (dataTemplate is null)
            {
                return DefaultItemTemplateId;
            }

            if (dataTemplate is DataTemplateSelector selector)
            {
                // The selector gets the item from the group's list or from the flat list. With an
                // empty list it gets null; an index out of range throws and is caught in
                // GetItemViewType.
                object item = default;

                if (_listView.IsGroupingEnabled)
                {
                    if (TemplatedItemsView.TemplatedItems.GetGroup(groupIndex).ListProxy is IList is1
                        && is1.Count > 0)
                    {
                        item = is1[listPos];
                    }
                }
                else
                {
                    if (TemplatedItemsView.TemplatedItems.ListProxy is IList is2
                        && is2.Count > 0)
                    {
                        item = is2[position];
                    }
                }

                dataTemplate = selector.SelectTemplate(item, _listView);
            }

            if (dataTemplate is null)
            {
                return DefaultItemTemplateId;
            }

            // Lookup is by template object, so a selector that returns the same instances reuses
            // their ids, while each new instance takes the next id.
            if (!_templateToId.TryGetValue(dataTemplate, out var viewType))
            {
                ++_dataTemplateIncrementer;
                viewType = _dataTemplateIncrementer;
                _templateToId[dataTemplate] = viewType;
            }

            return viewType;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            return _adapter.GetView(position, convertView, parent);
        }

        /// <summary>
        /// Forwards clicks to the wrapped adapter's non-public HandleItemClick by reflection, and
        /// throws if the method is missing.
        /// </summary>
        protected override void HandleItemClick(AdapterView parent, View view, int position, long id)
        {
            MethodInfo method = _adapter.GetType().GetMethod("HandleItemClick", BindingFlags.Instance | BindingFlags.NonPublic);
            if (method == null)
            {
                throw new Exception("Method HandleItemClick not found");
            }
            method.Invoke(_adapter, new object[] { parent, view, position, id });
        }

        public override bool IsEnabled(int position)
        {
            // Failures are reported through Track and the row is treated as disabled.
            try
            {
                // NOTE : plugin uses position - 1, which is incorrect for our use case
                return _adapter.IsEnabled(position); 
            }
            catch (Exception ex)
            {
                ex.Track();
                return false;
            }
        }

        /// <summary>
        /// Data set notifications and observer registration go straight to the wrapped adapter, so
        /// observers registered here listen to it.
        /// </summary>
        public override void NotifyDataSetChanged()
        {
            _adapter.NotifyDataSetChanged();
        }

        public override void NotifyDataSetInvalidated()
        {
            _adapter.NotifyDataSetInvalidated();
        }

        public override void RegisterDataSetObserver(global::Android.Database.DataSetObserver observer)
        {
            _adapter.RegisterDataSetObserver(observer);
        }

        public override void SetAutofillOptions(params ICharSequence[] options)
        {
            _adapter.SetAutofillOptions(options);
        }

        public override void UnregisterDataSetObserver(global::Android.Database.DataSetObserver observer)
        {
            _adapter.UnregisterDataSetObserver(observer);
        }
    }
}
