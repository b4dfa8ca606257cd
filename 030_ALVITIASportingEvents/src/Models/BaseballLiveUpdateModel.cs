using ALVITIA.Native.Api.SportingEvents.Contracts;

namespace ALVITIA.SportingEvents.Models
{
    /// <summary>
    /// Baseball live state from one scorecard snapshot: the occupied bases and the outs, shown
    /// after the period text.
    /// </summary>
    public class BaseballLiveUpdateModel : ILiveUpdateModel
    {
        public BaseballLiveUpdateModel(Event eventModel)
        {
            var liveScoreData = eventModel?.EventScorecard?.MainScorecard?.LiveScoreData;
            Bases = liveScoreData?.BaseballBase;
            Outs = liveScoreData?.BaseballOuts;

            var outsText = int.TryParse(Outs, out var outs) ? (outs == 1 ? "1 Out" : $"{outs} Outs") : null;
            var period = eventModel?.EventStatus?.Period;
            FullEventStatusInfo = string.IsNullOrEmpty(period) ? outsText : outsText == null ? period : $"{period}, {outsText}";
        }

        public string Bases { get; }

        public string Outs { get; }

        public bool DoesTeam1HavePossession => false;

        public bool DoesTeam2HavePossession => false;

        public string FullEventStatusInfo { get; }
    }
}
