/*
 * Wraps a new TrendingMainMarketsView in a list cell, leaving Height unset, unlike the
 * fixed-height cells.
 */
using System;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.QuickParlay
{
    public class TrendingMainMarketsViewCell : ViewCell
    {
        public TrendingMainMarketsViewCell() : base()
        {
            this.View = (View)Activator.CreateInstance(typeof(TrendingMainMarketsView));
        }
    }
}
