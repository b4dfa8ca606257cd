/*
 * Subclasses Entry without adding members, which gives it a distinct type.
 */
using Xamarin.Forms;

namespace ALVITIA.Inf.Native.CommonViews
{
    public class CustomInvisibleEntry : Entry
    {
        public CustomInvisibleEntry()
        {
            
        }
    }
}
