using System;
using ALVITIA.Betting.EventDetails.Model;

namespace ALVITIA.Betting.EventDetails
{
    /// <summary>The announcement of a real event, read from its GameAnnouncementModel.</summary>
    public class GameAnnouncementViewModel : BaseGameAnnouncementViewModel
    {
        private readonly GameAnnouncementModel _model;

        public GameAnnouncementViewModel(GameAnnouncementModel model)
        {
            _model = model;
        }

        public override bool IsLoaded => Read(_model.IsLoaded);

        public override bool IsAvailable => Read(_model.IsAvailable);

        public override string LeftLogo => Read(_model.FirstTeamIcon);

        public override string RightLogo => Read(_model.SecondTeamIcon);

        public override string LeftName => Read(_model.FirstTeam);

        public override string RightName => Read(_model.SecondTeam);

        public override DateTime Date => Read(_model.StartTime);

        public override string MiddleTerm => Read(_model.MiddleTerm);

        public override bool IsLiveStreamingAvailable => Read(_model.IsLiveStreamingAvailable);
    }
}
