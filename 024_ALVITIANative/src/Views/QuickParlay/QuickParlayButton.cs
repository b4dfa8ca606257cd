/*
 * Adds no behavior; its constructor only calls the base constructor.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Views.QuickParlay
{
    public class QuickParlayButton : BoundQuickParlayOddsComponent
    {
        public QuickParlayButton() : base()
        {
        }
    }
}
