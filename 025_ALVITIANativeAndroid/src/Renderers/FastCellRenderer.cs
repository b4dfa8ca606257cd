/*
 * Lets a FastCell prepare itself the first time Android asks for its row view. A FastCell that is
 * not yet initialized gets PrepareCell called, and then the standard ViewCell renderer builds or
 * reuses the row. Other cell types pass straight through.
 */
using Android.Content;
using Android.Views;
using ALVITIA.Native.Views;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportCell(typeof(ALVITIA.Native.Views.FastCell), typeof(ALVITIA.Native.Android.Renderers.FastCellRenderer))]

namespace ALVITIA.Native.Android.Renderers
{
    public class FastCellRenderer : ViewCellRenderer
    {
        protected override global::Android.Views.View GetCellCore(Xamarin.Forms.Cell item, global::Android.Views.View convertView, global::Android.Views.ViewGroup parent, Context context)
        {
            if (item is FastCell cell && !cell.IsInitialized)
            {
                cell.PrepareCell();
            }

            return base.GetCellCore(item, convertView, parent, context);
        }
    }
}
