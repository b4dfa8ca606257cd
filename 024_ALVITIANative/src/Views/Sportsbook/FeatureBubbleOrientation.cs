namespace ALVITIA.Native.Views.Sportsbook {
    /// <summary>
    /// Members take implicit values 0 to 3, so reordering changes stored values.
    /// </summary>
    public enum FeatureBubbleOrientation {
        BubbleTop,
        BubbleRight,
        BubbleBottom,
        BubbleLeft,
        // The names of other versions: the side the arrow points from, and the storybook's
        // corner placement.
        ArrowTop,
        ArrowBottom,
        ArrowLeft,
        ArrowRight,
        RIGHT_UP
    }
}
