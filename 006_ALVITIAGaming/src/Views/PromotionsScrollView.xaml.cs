/*
 * A plain ScrollView subclass that adds no behavior, since its constructor is empty.
 */
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public class PromotionsScrollView: ScrollView
    {
        public PromotionsScrollView()
        {
        }
    }
}
