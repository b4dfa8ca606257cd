/*
 * Wraps a newly created PlayerPropsEventDividerView in a list cell with a fixed row height of 23.
 */
using System;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.QuickParlay
{
    public class PlayerPropsEventDividerViewCell : ViewCell
    {
        public PlayerPropsEventDividerViewCell()
        {
            this.Height = 23;
            this.View = (View)Activator.CreateInstance(typeof(PlayerPropsEventDividerView));
        }
    }
}
