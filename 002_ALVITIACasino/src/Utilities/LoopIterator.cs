/*
 * Hands out list elements one at a time in order, wrapping back to the first after the last, and
 * keeps its position between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVITIA.Casino.Utilities
{
    internal class LoopIterator<T>
    {
        private int _currentIndex;

        public LoopIterator(IList<T> list)
        {
            List = list;
            _currentIndex = 0;
        }

        /// <summary>
        /// A public field: replacing the list keeps the current index, and an index past the new
        /// end just triggers a wrap on the next call.
        /// </summary>
        public IList<T> List;

        public T NextElement()
        {
            if (!List.Any())
            {
                throw new ArgumentException("Collection is empty");
            }

            if (List.Count() > _currentIndex)
            {
                var nextValue = List[_currentIndex];
                _currentIndex++;
                return nextValue;
            }
            else
            {
                // Example: for [a, b] the calls return a, b, then the index resets and the
                // recursive call returns a. An empty list throws before any index is read.
                _currentIndex = 0;
                return NextElement();
            }
        }
    }
}
