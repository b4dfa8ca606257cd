/*
 * Callback contract that receives one IContextItem chosen from a context menu.
 */
namespace ALVITIA.Native.Android.Renderers
{
    public interface IContextMenuProvider
    {
        void SelectedContextMenu(global::ALVITIA.Native.Views.IContextItem contextMenuItem);
    }
}
