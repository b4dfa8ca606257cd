using System;
using System.Threading.Tasks;
using ALVITIA.Betting.EventDetails.Services;
using ALVITIA.Foundation.Core;

namespace ALVITIA.Betting.EventDetails
{
    /// <summary>
    /// The live stream of one event: a signed-out user is asked to log in, a user without funds to
    /// deposit, anyone else can play; playing fetches the stream address, and a failed fetch
    /// offers to try again.
    /// </summary>
    public class LiveStreamModel
    {
        public enum StreamState
        {
            Deposit,
            Login,
            ReadyToPlay,
            Playing,
            TryAgain,
            Loading
        }

        private readonly ILivestreamService _livestreamService;
        private readonly string _eventId;

        public State<StreamState> State { get; }
        public State<Uri> Stream { get; } = new State<Uri>(null, nameof(Stream));

        public LiveStreamModel(ILivestreamService livestreamService, string eventId)
        {
            _livestreamService = livestreamService;
            _eventId = eventId;
            State = new State<StreamState>(GetIdleState(), nameof(State));
        }

        /// <summary>
        /// What the stream's button does in the current state: log in, deposit or play; nothing
        /// while loading or playing.
        /// </summary>
        public Task PressButton()
        {
            switch (State.Value)
            {
                case StreamState.Login:
                    _livestreamService.GoToLogin();
                    break;
                case StreamState.Deposit:
                    _livestreamService.GoToDeposit();
                    break;
                case StreamState.ReadyToPlay:
                case StreamState.TryAgain:
                    return Play();
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Looks at login and funds again, for example after the user came back from logging in
        /// or depositing; a stream that plays or loads is left alone.
        /// </summary>
        public void Refresh()
        {
            if (State.Value != StreamState.Playing && State.Value != StreamState.Loading)
            {
                State.Value = GetIdleState();
            }
        }

        private async Task Play()
        {
            State.Value = StreamState.Loading;
            string url = null;
            try
            {
                url = await _livestreamService.GetStreamUrlAsync(_eventId);
            }
            catch (Exception)
            {
                url = null;
            }

            if (Uri.TryCreate(url, UriKind.Absolute, out var stream))
            {
                Stream.Value = stream;
                State.Value = StreamState.Playing;
            }
            else
            {
                State.Value = StreamState.TryAgain;
            }
        }

        private StreamState GetIdleState() =>
            !_livestreamService.IsAuthenticated() ? StreamState.Login
            : !_livestreamService.IsDepositAvailable() ? StreamState.Deposit
            : StreamState.ReadyToPlay;
    }
}
