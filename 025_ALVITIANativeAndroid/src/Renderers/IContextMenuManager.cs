/*
 * Contract for handing context-menu items to a manager and for registering or unregistering
 * IContextMenuProvider instances with it.
 */
using System.Collections.Generic;

#pragma warning disable 1591
namespace ALVITIA.Native.Android.Renderers
{
    public interface IContextMenuManager
    {
        void UpdateContextMenuItems(IEnumerable<global::ALVITIA.Native.Views.IContextItem> contextMenuItems);

        void AddContextMenuProvider(IContextMenuProvider contextMenuProvider);

        void RemoveContextMenuProvider(IContextMenuProvider contextMenuProvider);
    }
}
#pragma warning restore 1591
