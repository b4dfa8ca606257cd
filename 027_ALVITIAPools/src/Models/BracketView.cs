/*
 * Pairs a bracket outcome view with a position; the constructor stores both and starts isDisplayed
 * at false.
 */
using ALVITIA.Pools.Views;
using Xamarin.Forms;
namespace ALVITIA.Pools.Models
{
    public class BracketView
    {
        public BracketFullOutcomeView view;
        public Point position;
        public bool isDisplayed;

        public BracketView(BracketFullOutcomeView v, Point point)
        {
            view = v;
            position = point;
            isDisplayed = false;
        }
    }
}
