using System.Windows.Input;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Views.Sportsbook;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels.Sportsbook
{
    /// <summary>
    /// A feature bubble: the hint (text, or a view of its own) pointing at a new feature, its size,
    /// where its arrow sits, and the storage key that records it was seen so it shows once.
    /// </summary>
    public class FeatureBubbleViewModel
    {
        public FeatureBubbleViewModel(string text, FeatureBubbleOrientation orientation, double width, double height, double offset, double cornerRadius,
            IAppStorageSettingKey storageKey = null, ContentView contentView = null, double arrowOffset = 0)
        {
            Text = text;
            Orientation = orientation;
            Width = width;
            Height = height;
            Offset = offset;
            CornerRadius = cornerRadius;
            StorageKey = storageKey;
            ContentView = contentView;
            ArrowOffset = arrowOffset;
        }

        public string Text { get; }
        public FeatureBubbleOrientation Orientation { get; }
        public double Width { get; }
        public double Height { get; }
        /// <summary>How far along its side the arrow stands from the bubble's start.</summary>
        public double Offset { get; }
        public double CornerRadius { get; }
        public double ArrowOffset { get; }
        public ContentView ContentView { get; }
        public IAppStorageSettingKey StorageKey { get; }

        /// <summary>Not seen yet: no storage key, or none stored under it.</summary>
        public bool ShouldShow(IAppStorage storage) => StorageKey == null || storage == null || !storage.ContainsSetting(StorageKey);

        /// <summary>Records the bubble as seen, so it is not shown again.</summary>
        public ICommand MarkSeenCommand(IAppStorage storage) => new Command(async () =>
        {
            if (StorageKey != null && storage != null)
            {
                await storage.SetSetting(StorageKey, true);
            }
        });

        /// <summary>The parlay slip's "includes" hint, showing the given view under an arrow at the top.</summary>
        public static FeatureBubbleViewModel GetParlayIncludesViewModel(double width, double height, ContentView content, double arrowOffset) =>
            new FeatureBubbleViewModel(null, FeatureBubbleOrientation.ArrowTop, width, height, 0, 8, null, content, arrowOffset);

        public static FeatureBubbleViewModel GetBettingSplitsBubbleViewModel(double width) =>
            new FeatureBubbleViewModel("Betting splits show how the handle and the bets are split between the sides.", FeatureBubbleOrientation.ArrowBottom, width, 72, 24, 8,
                AppStorageSettingKey.BettingSplitsFeatureBubbleSeen);

        public static FeatureBubbleViewModel GetPlayerImageBubbleViewModel =>
            new FeatureBubbleViewModel("Tap a player's picture to see their stats, news and props.", FeatureBubbleOrientation.ArrowLeft, 220, 64, 16, 8,
                AppStorageSettingKey.PlayerImageFeatureBubbleSeen);

        public static FeatureBubbleViewModel GetMoveTheLineBubbleViewModel(double width, double height) =>
            new FeatureBubbleViewModel("Swipe the line to move it and see the odds change.", FeatureBubbleOrientation.ArrowBottom, width, height, 24, 8,
                AppStorageSettingKey.MoveTheLineFeatureBubbleSeen);
    }
}
