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

        [Fact]
        public void SelectorFollowsItsCurrentSourcesAndDisposesReplacedValues()
        {
            var useFirst = new State<bool>(true);
            var first = new State<string>("a");
            var second = new State<string>("b");
            var disposed = new List<string>();
            var computations = 0;
            var selector = new Selector<string>(reader =>
            {
                computations++;
                return reader.Read(useFirst) ? reader.Read(first) : reader.Read(second);
            }, disposed.Add);
            var changes = 0;
            selector.Subscribe(() => changes++);
            Assert.Equal("a", selector.Value);

            useFirst.Value = false;
            Assert.Equal("b", selector.Value);
            Assert.Equal(new[] { "a" }, disposed);
            Assert.Equal(1, changes);

            // The source no longer read does not recompute; an equal result notifies no one.
            var before = computations;
            first.Value = "x";
            Assert.Equal(before, computations);
            second.Mutate(_ => { });
            Assert.Equal(1, changes);

            selector.Dispose();
            Assert.Equal(new[] { "a", "b" }, disposed);
            second.Value = "c";
            Assert.Equal(1, changes);
        }
    }
}
