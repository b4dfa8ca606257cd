/*
 * Pairs a generic bracket outcome view with a position; as in BracketView, the constructor stores
 * both and starts isDisplayed at false.
 */
using ALVITIA.Pools.Views;
using Xamarin.Forms;
namespace ALVITIA.Pools.Models
{
    public class GenericBracketView
    {
        public GenericBracketFullOutcomeView view;
        public Point position;
        public bool isDisplayed;

        public GenericBracketView(GenericBracketFullOutcomeView v, Point point)
        {
            view = v;
            position = point;
            isDisplayed = false;
        }
    }
}
