/*
 * Wraps a newly created ThreeWayOutcomeView in a list cell with a fixed row height of 68.
 */
using System;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.QuickParlay
{
    public class ThreeWayOutcomeViewCell : ViewCell
    {
        public ThreeWayOutcomeViewCell()
        {
            this.Height = 68;
            this.View = (View)Activator.CreateInstance(typeof(ThreeWayOutcomeView));
        }
    }
}
