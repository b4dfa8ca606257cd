/*
 * Cycles through a fixed ring of views, creating each slot on first use. Only the current view is
 * enabled.
 */
using System;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    public class ReusableView<T> where T: View
    {
        readonly T[] _views;
        readonly Func<T> _createView;
        int _position = 0;
        /// <summary>
        /// capacity must be at least 1, or storing the first view throws. The first view is built
        /// at once.
        /// </summary>
        public ReusableView(Func<T> createView, int capacity = 2)
        {
            _createView = createView;
            _views = new T[capacity];
            _views[0] = createView();
        }

        public T MoveNext()
        {
            // disable the previous view to prevent any animation from sizing changes on the UI
            Current.IsEnabled = false;
            // Wraps to the start; with capacity 2 the positions go 0, 1, 0, 1.
            var nextIndex = _position + 1;
            if (nextIndex >= _views.Length)
            {
                nextIndex = 0;
            }
            _position = nextIndex;
            Current.IsEnabled = true;
            return Current;
        }

        /// <summary>
        /// Fills an empty slot on first read and caches the view there.
        /// </summary>
        public T Current => _views[_position] = _views[_position] ?? _createView();
    }
}
