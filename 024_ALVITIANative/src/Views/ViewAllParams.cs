using System;

namespace ALVITIA.Native.Views
{
    /// <summary>
    /// Describes the transition conditions for a ViewAll view-tree.
    /// </summary>
    public class ViewAllParams
    {
        /// <summary>
        /// The fully-expanded height for the view stack.
        /// </summary>
        public double FullyExpandedHeight { get; set; }

        /// <summary>
        /// Provides the currently expected card height.
        /// </summary>
        public Func<double> CardHeightRequest { get; set; }

        /// <summary>
        /// Provides the previously expected card height.
        /// </summary>
        public Func<double> PreviousCardHeight { get; set; }

        /// <summary>
        /// Indicates whether or not the view will be fully expanded (approximately).
        /// </summary>
        public bool WillBeFullyExpanded => FullyExpandedHeight - 1 < CardHeightRequest?.Invoke();

        /// <summary>
        /// Indicates whether or not the view was previously fully expanded (approximately).
        /// </summary>
        public bool WasFullyExpanded => FullyExpandedHeight - 1 < PreviousCardHeight?.Invoke();
    }
}
