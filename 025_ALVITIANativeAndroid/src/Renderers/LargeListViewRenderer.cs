/*
 * ListView renderer that builds a LargeListView as its native control and keeps that control's
 * Element pointing at the current Forms list.
 */
using System.ComponentModel;
using Android.Content;
using Android.Widget;
using ALVITIA.Native.Android.Extensions;
using Xamarin.Forms.Platform.Android;

namespace ALVITIA.Native.Android.Renderers
{
    public class LargeListViewRenderer : ListViewRenderer
    {
        private bool _disposed;

        public LargeListViewRenderer(Context context) : base(context)
        {
        }

        protected override ListView CreateNativeControl()
        {
            // Setting Element when the control is created lets the Adapter setter read the
            // element's ItemTemplate.
            var listView = new LargeListView(Context)
            {
                Element = Element
            };
            
            return listView;
        }

        protected override void Dispose(bool disposing)
        {
            _disposed = true;

            base.Dispose(disposing);
        }

        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.ListView> e)
        {
            if (Control is LargeListView lv)
            {
                // When the control already exists, it is pointed at the new element before
                // base.OnElementChanged runs.
                lv.Element = Element;
            }
            
            base.OnElementChanged(e);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Property changes are ignored after disposal, and also once the native control is
            // gone or reports itself disposed.
            if (_disposed || Control is null || Control.IsDisposed())
            {
                return;
            }

            base.OnElementPropertyChanged(sender, e);
        }
    }
}
