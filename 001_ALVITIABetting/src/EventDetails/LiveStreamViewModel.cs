using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace ALVITIA.Betting.EventDetails
{
    /// <summary>
    /// Shows a live stream model: its address once playing, its state, and a button that does
    /// what the state asks for.
    /// </summary>
    public class LiveStreamViewModel : LiveStreamBaseViewModel
    {
        private readonly LiveStreamModel _model;

        public LiveStreamViewModel(LiveStreamModel model)
        {
            _model = model;
            ButtonCommand = new Command(async () => await _model.PressButton());
        }

        public override Uri Stream => Read(_model.Stream);

        public override ICommand ButtonCommand { get; }

        public override LiveStreamModel.StreamState State => Read(_model.State);
    }
}
