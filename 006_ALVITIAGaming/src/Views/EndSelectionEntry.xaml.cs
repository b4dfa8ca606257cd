using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    /// <summary>
    /// Adds no behaviour of its own beyond Entry.
    /// </summary>
    public class EndSelectionEntry : Entry
    {
        /// <summary>
        /// This custom entry represents a special text box which has the settings 
        /// to show the cursor at the end when tapped
        /// </summary>
        public EndSelectionEntry()
        {
        }
    }
}
