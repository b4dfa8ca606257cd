using System.Collections.Generic;
using ALVITIA.Foundation.Core;
using Xunit;

namespace ALVITIA.Tests.Foundation
{
    public class StateTests
    {
        private class ScoreViewModel : BaseViewModel
        {
            public readonly State<int> Goals = new State<int>(0, nameof(Goals));
            private readonly Selector<string> _score;

            public ScoreViewModel()
            {
                _score = new Selector<string>(reader => $"{reader.Read(Goals)} goals");
            }

            public string Score => Read(_score);

            public bool HasGoals => Read(() => Goals.Value > 0);
        }

        [Fact]
        public void StateChangeRenotifiesTheBoundPropertiesOfTheViewModel()
        {
            // As a binding does: read each property once, then re-read it when it is notified.
            var viewModel = new ScoreViewModel();
            Assert.Equal("0 goals", viewModel.Score);
            Assert.False(viewModel.HasGoals);

            var notified = new List<string>();
            viewModel.PropertyChanged += (s, e) => notified.Add(e.PropertyName);
            viewModel.Goals.Value = 2;

            Assert.Equal("2 goals", viewModel.Score);
            Assert.True(viewModel.HasGoals);
            Assert.Contains(nameof(ScoreViewModel.Score), notified);
            Assert.Contains(nameof(ScoreViewModel.HasGoals), notified);

            notified.Clear();
            viewModel.Goals.Value = 2;
            Assert.Empty(notified);
        }
    }
}
