/*
 * Immutable row model for a navigation list: label, optional sub-label, right-hand label, image
 * path and tap command, with layout hints worked out once in the constructor.
 */
using FendeFen.EventTracker.Xamarin;
using Xamarin.Forms;

namespace ALVITIA.Ident.Location.DataStructures
{
    public class NavigationListItem
    {
        /// <summary>
        /// Marked for the event tracker under the name "Label".
        /// </summary>
        [TrackProperty("Label")]
        public string Label { get; }
        public string SubLabel { get; }
        public string RightLabel { get; }
        public string ImagePath { get; }
        public Command NavigationCommand { get; }
        public bool HasImage { get; }
        public TextAlignment LabelVerticalTextAlignment { get; }
     
        public NavigationListItem(string label = "", Command navigationCommand = null, string imagePath = "", string subLabel = "", string rightLabel = "")
        {
            ImagePath = imagePath;
            HasImage = !string.IsNullOrEmpty(ImagePath);
            NavigationCommand = navigationCommand;
            Label = label;
            SubLabel = subLabel;
            RightLabel = rightLabel;
            LabelVerticalTextAlignment = TextAlignment.Center;

            // With an image and no sub-label, the label gets one leading space, so "Home" becomes
            // " Home".
            if (HasImage && string.IsNullOrEmpty(subLabel))
            {
                Label = $" {label}";
            }

            // Any non-empty sub-label aligns the label to Start instead of Center.
            if (!string.IsNullOrEmpty(subLabel))
            {
                LabelVerticalTextAlignment = TextAlignment.Start;
            }
        }
    }
}
