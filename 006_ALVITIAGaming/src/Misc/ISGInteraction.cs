namespace ALVITIA.Gaming.Misc
{
    /// <summary>
    /// A tap the selection-game and props web pages report through their bridge (JSON, its keys
    /// matched without regard to case), tracked as a custom tap.
    /// </summary>
    public class ISGInteraction
    {
        public string OutcomeId { get; set; }
        public string Action { get; set; }
        public string Sport { get; set; }
        public string League { get; set; }
        public string ReferLink { get; set; }
        public string UserKey { get; set; }
        public string EventName { get; set; }
        public string Text { get; set; }
    }
}
