// Stand-in for Xamarin.Forms' ExportCellAttribute (the platform assembly): names the Android renderer
// of a cell type, as ExportRendererAttribute does for views.
using System;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportCellAttribute : Attribute
    {
        public ExportCellAttribute(Type handler, Type target)
        {
            Handler = handler;
            Target = target;
        }

        public Type Handler { get; }
        public Type Target { get; }
    }
}
