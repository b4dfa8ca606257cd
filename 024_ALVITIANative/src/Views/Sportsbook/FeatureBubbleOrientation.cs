namespace ALVITIA.Native.Views.Sportsbook {
    /// <summary>
    /// Members take implicit values 0 to 3, so reordering changes stored values.
    /// </summary>
    public enum FeatureBubbleOrientation {
        BubbleTop,
        BubbleRight,
        BubbleBottom,
        BubbleLeft
    }
}
