/*
 * Wraps a bet component widget model and exposes its BetComponent as ItemsSource; a null model
 * throws when the constructor reads it.
 */
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Gaming.BettingWidgets
{
    public class BettingWidgetViewModel
    {
        public BettingWidgetViewModel(BetComponentWidgetModel model)
        {
            Model = model;
            ItemsSource = Model.BetComponent;
        }

        public BetComponentWidgetModel Model { get; }
        public BetComponent ItemsSource { get; }
    }
}
