using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.ViewModels;

namespace ALVITIA.Gaming.DataStructures
{
    /// <summary>
    /// A Component specific for Merchandizing Widgets.
    /// </summary>
    public class WidgetBetComponent : BetComponent
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="merchandizingWidgetViewModel">Merchandizing Widget View Model</param>
        public WidgetBetComponent(MerchandizingWidgetViewModel merchandizingWidgetViewModel) : base(null)
        {
            // BetComponent is built with null, so the component holds either the widget view model
            // or an empty placeholder cell, never nothing.
            if (merchandizingWidgetViewModel != null)
            {
                Items.Add(merchandizingWidgetViewModel);
            }
            else if (Items.Count == 0)
            {
                Items.Add(new EmptyCellViewModel());
            }
        }

        /// <summary>
        /// Sets the viewmodel for the WidgetBetComponent. Actually does nothing
        /// </summary>
        /// <param name="viewModel">viewModel to be set</param>
        public override void SetViewModel(BetComponentViewModel viewModel){}
    }
}
