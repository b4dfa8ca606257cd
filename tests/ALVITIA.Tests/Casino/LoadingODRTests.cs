using System;
using System.Collections.Generic;
using System.Reflection;
using ALVITIA.Casino.Interfaces;
using ALVITIA.Casino.Misc;
using ALVITIA.Casino.Models;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.ViewModels.GameWebViewPage;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Casino
{
    /// <summary>
    /// The loading screen of a game page while the game's package downloads: the resource manager's
    /// progress messages show as a percentage until the download is complete. It sets the feature
    /// flags, so it runs alone.
    /// </summary>
    [Collection("Blackjack")]
    public class LoadingODRTests
    {
        [Fact]
        public void TheLoadingScreenShowsTheDownloadProgressUntilTheDownloadIsComplete()
        {
            StubPlatform.Init();
            var flags = FeatureSwitchManager.FeatureFlagLookupDict;
            FeatureSwitchManager.FeatureFlagLookupDict = new HashSet<FeatureFlag> { new FeatureFlag { Feature = "ODRDownloadingPercentage_Enabled", State = 1 } };
            try
            {
                var game = new Game("Gold Rush") { Image = new Image(new Dictionary<string, Uri> { ["square"] = new Uri("https://casino.example/gold.png") }) };
                var loading = new GameWebViewPageViewModel(game, GameLaunchType.Cash, false, null).LoadingODRViewModel;
                var manager = DispatchProxy.Create<IResourceRequestManager, CasinoStartTests.HostService>();
                var progress = new List<string>();
                foreach (var fraction in new[] { "0.25", "1", "0.5" })
                {
                    SafeMessagingCenter.Send(manager, DKCasinoMessagingCenterKeys.ODRResourceDownloadProgress.ToString(), fraction);
                    progress.Add(loading.ProgressPercentage);
                }

                Assert.Equal("Downloading Gold Rush", loading.LoadingGameLabelText);
                Assert.Equal(new[] { "25%", "100%", "100%" }, progress);
            }
            finally
            {
                FeatureSwitchManager.FeatureFlagLookupDict = flags;
            }
        }
    }
}
