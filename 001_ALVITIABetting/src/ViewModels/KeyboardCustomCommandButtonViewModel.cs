namespace ALVITIA.Betting.ViewModels
{
    /*
     * Purpose to create a button which has a specific action
     * e.g. a button in betslip which places the bet
     */
    public class KeyboardCustomCommandButtonViewModel : KeyboardButtonViewModel
    {
        /// <summary>
        /// Text, icon and accessibility name are all optional; with no name the accessibility label
        /// falls back to the button text.
        /// </summary>
        public KeyboardCustomCommandButtonViewModel(Xamarin.Forms.Command customCommand, string buttonText = null, string iconSource = null, string a11yName = null)
        {
            ButtonCommand = customCommand;
            ButtonText = buttonText;
            IconSource = iconSource;
            A11yName = a11yName;
        }
    }
}
