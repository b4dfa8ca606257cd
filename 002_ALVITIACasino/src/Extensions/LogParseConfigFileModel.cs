namespace ALVITIA.Casino.Extensions
{
    /// <summary>
    /// The served logParseConfig.json: the known HTML errors a locally launched game page can show,
    /// whether and how often each one reloads the game, and whether it may refetch the game's bundle.
    /// </summary>
    public class LogParseConfigFileModel
    {
        public HTMLError[] HTMLErrors { get; set; } = new HTMLError[0];

        public class HTMLError
        {
            public string name { get; set; }
            public string htmlContent { get; set; }
            public bool restartFlag { get; set; }
            public int maxGameRelaunchAttempts { get; set; }
            public bool refetchFlag { get; set; }
        }
    }
}
