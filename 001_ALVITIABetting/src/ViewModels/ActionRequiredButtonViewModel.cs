/*
 * Builds the dark grey, white-text button on an action-required card: its command runs the
 * supplied action, and the label font size is set to 16 only when the button is not full width.
 */
using ALVITIA.Inf.Native.ViewModels;
using System;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels
{
    public class ActionRequiredButtonViewModel : SlipButtonViewModel
    {
        public ActionRequiredButtonViewModel(Action actionRequiredAction, string primaryLabel, bool isFullWidth)
        {
            ButtonCommand = new Command(actionRequiredAction);
            PrimaryLabel = primaryLabel;
            if (!isFullWidth)
            {
                PrimaryLabelFontSize = 16;
            }
            BackgroundColor = Color.FromHex("#2A2A2A");
            TextColor = Color.White;
        }
    }
}
