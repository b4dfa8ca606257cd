using System;
using Xamarin.Forms;

namespace ALVITIA.Inf.Native.Interfaces
{
    /// <summary>
    /// Names the page a navigation event is about.
    /// </summary>
    public class PageNavigationEventArgs : EventArgs
    {
        public PageNavigationEventArgs(Page page)
        {
            Page = page;
        }

        public Page Page { get; }
    }
}
