using System;

namespace ALVITIA.Native.Views
{
    /// <summary>
    /// Holds the inputs SelectionCellOpacityConverter uses to fade a card in or out as its height
    /// changes.
    /// </summary>
    public class ViewSelectionParams
    {
        /// <summary>
        /// The height at or above which a card counts as visible; values below 270 keep the card
        /// always opaque.
        /// </summary>
        public double HeightToBecomeVisible { get; set; }

        /// <summary>
        /// Provides the currently expected card height.
        /// </summary>
        public Func<double> CardHeightRequest { get; set; }

        /// <summary>
        /// Provides the previously expected card height.
        /// </summary>
        public Func<double> PreviousCardHeight { get; set; }
    }
}
