/*
 * Immutable event payload carrying a tab's index string and name, both fixed at construction.
 */
using System;
namespace ALVITIA.Gaming.ViewModels
{
    public class TabSelectedEventArgs : EventArgs
    {
        public string Index { get; }
        public string Name { get; }

        public TabSelectedEventArgs(string index, string name)
        {
            Index = index;
            Name = name;
        }
    }
}
