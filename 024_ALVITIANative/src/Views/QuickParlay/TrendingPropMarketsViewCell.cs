/*
 * Builds the same TrendingMainMarketsView as TrendingMainMarketsViewCell, but calls
 * ExpandMiddleLabelToTwoLines on it before use; row height stays unset.
 */
using System;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.QuickParlay
{
    public class TrendingPropMarketsViewCell : ViewCell
    {
        public TrendingPropMarketsViewCell() : base()
        {
            TrendingMainMarketsView view = (TrendingMainMarketsView)Activator.CreateInstance(typeof(TrendingMainMarketsView));
            view.ExpandMiddleLabelToTwoLines();
            this.View = view;
        }
    }
}
