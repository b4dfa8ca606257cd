using ALVITIA.Native.Views;

namespace ALVITIA.Native.ViewModels
{
    /// <summary>One pick as a content card lists it: its text, its sport icon and the team logo to show.</summary>
    public class SelectionCellViewModel
    {
        public string SelectionName { get; set; }

        /// <summary>A glyph of the sport icon font (SportIcons.Get).</summary>
        public string Icon { get; set; }

        public TeamLogoMetadata? TeamLogoMetadata { get; set; }
    }
}
