/*
 * Wraps a newly created OverUnderOutcomeView in a list cell with a fixed row height of 92.
 */
using System;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.QuickParlay
{
    public class OverUnderOutcomeViewCell : ViewCell
    {
        public OverUnderOutcomeViewCell()
        {
            this.Height = 92;
            this.View = (View)Activator.CreateInstance(typeof(OverUnderOutcomeView));
        }
    }
}
