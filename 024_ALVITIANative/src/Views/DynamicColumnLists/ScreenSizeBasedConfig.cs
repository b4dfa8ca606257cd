/*
 * Layout settings for one screen class; the selector picks one by width and takes column counts,
 * padding and spacing from it.
 */
namespace ALVITIA.Native.Views.DynamicColumnLists
{
    public class ScreenSizeBasedConfig
    {
        public double SidePadding { get; set; }
        public double RowSpacing { get; set; }
        public double ColumnSpacing { get; set; }

        public int PortraitNumColumns { get; set; }
        public int LandscapeNumColumns { get; set; }

        public double BreakPoint { get; set; }
        public double? LandscapeBreakPoint { get; set; }
    }
}
