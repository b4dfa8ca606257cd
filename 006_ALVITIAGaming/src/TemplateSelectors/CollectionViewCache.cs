/*
 * Supplies views for collection items from a data template, reusing detached views cached per item
 * runtime type. OnLoadDataTemplate asks the cache first; on a miss it builds the template's
 * ViewCell into a ContentView, then queues a spare build on the main thread. Only cells with a
 * fixed height are cached. A cell height of -1 marks its type as dynamic-height, and no spare is
 * built for that type afterwards. GetViewFromCache creates the type's list on first lookup, which
 * CreateView relies on before adding to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.TwinTechs.Controls;
using Xamarin.Forms;

namespace ALVITIA.Gaming.TemplateSelectors
{
    public class CollectionViewCache
    {
        private readonly Dictionary<Type, List<View>> _viewCache;
        private readonly Func<object, DataTemplate> _getDataTemplate;
        private readonly List<Type> _dynamicHeightTypes;

        public CollectionViewCache(Func<object, DataTemplate> getDataTemplate)
        {
            _getDataTemplate = getDataTemplate;
            _viewCache = new Dictionary<Type, List<View>>();
            _dynamicHeightTypes = new List<Type>();
        }

        public View OnLoadDataTemplate(object item)
        {
            // The item must be non-null; its runtime type, not the template, keys the cache.
            var type = item.GetType();
            var cachedView = GetViewFromCache(type);

            if (cachedView != null)
            {
                return cachedView;
            }

            var view = CreateView(type, item);

            if (view == null)
            {
                return null;
            }

            // Builds a spare view for the same item type later on the UI thread, so a later
            // request can be served from the cache; its result is ignored and it never runs for
            // types already marked dynamic-height.
            Device.BeginInvokeOnMainThread(() => CreateView(type, item, true));

            return view;
        }

        private View GetViewFromCache(Type type)
        {
            if (!_viewCache.ContainsKey(type))
            {
                _viewCache[type] = new List<View>();
            }
            else
            {
                // A cached view is reusable only while it has no parent; nothing removes views
                // from the list.
                var view = _viewCache[type].FirstOrDefault(x => x.Parent == null);

                if (view != null)
                {
                    return view;
                }
            }

            return null;
        }

        private View CreateView(Type type, object item, bool isOnlyForCache = false)
        {
            if (isOnlyForCache && _dynamicHeightTypes.Contains(type))
            {
                return null;
            }

            var cell = _getDataTemplate(item)?.CreateContent() as ViewCell;

            if (cell == null)
            {
                return null;
            }

            // PrepareCell runs before the cell's View is moved into the wrapper.
            if (cell is FastCell fastCell)
            {
                fastCell.PrepareCell();
            }

            View view = new ContentView
            {
                Content = cell.View
            };

            // A height of -1 means not fixed; such views are returned but never cached.
            if (cell.Height != -1d)
            {
                view.HeightRequest = cell.Height;
                _viewCache[type].Add(view);
            }
            else
            {
                _dynamicHeightTypes.Add(type);
            }

            return view;
        }
    }
}
