using ALVITIA.Betting.ViewModels;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Betting
{
    /// <summary>Rules of a stake and its odds, with the odds and limits given.</summary>
    public class BetSlipTests
    {
        /// <summary>A stake's odds as the wager service priced them.</summary>
        private static InputStakeViewModel Stake(out SlipOddsViewModel odds)
        {
            StubPlatform.Init();
            var stake = new InputStakeViewModel(() => { });
            odds = new SlipOddsViewModel(stake);
            odds.UpdateEnterpriseOdds("+150", 2.50m);
            return stake;
        }

        [Fact]
        public void StakeOutsideTheLimitsIsFlaggedAndTheLimitCanBeTaken()
        {
            var stake = Stake(out _);
            stake.MinStake = 1m;
            stake.MaxStake = 50m;

            stake.SetInputText("80");
            Assert.True(stake.BetSlipPayoutInfoViewModel.IsMaxWagerLimitExceeded);
            Assert.Equal(75m, stake.BetSlipPayoutInfoViewModel.RegularToPayAmount);

            stake.SetExistingMaxStakeAsInput();
            Assert.False(stake.BetSlipPayoutInfoViewModel.IsMaxWagerLimitExceeded);
            Assert.Equal(50m, stake.StakeAmount);

            stake.SetInputText("0.5");
            Assert.True(stake.BetSlipPayoutInfoViewModel.IsMinWagerLimitExceeded);
        }

        [Fact]
        public void ABoostShowsHowMuchItRaisesTheWinnings()
        {
            Stake(out var odds);
            Assert.Equal(0, odds.BetBoostPercentage);
            odds.ApplyOddsBoost(2.65m, "+165");
            Assert.Equal(10, odds.BetBoostPercentage);
        }
    }
}
