using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// A row of badges (flash bet, live, SGP, ...) followed by an optional label. Each Is* flag adds
    /// its badge; IsLight picks the badge colours for a light background.
    /// </summary>
    public class TagsLabel : StackLayout
    {
        public static readonly BindableProperty IsFlashBetProperty = CreateTagProperty(nameof(IsFlashBet));
        public static readonly BindableProperty IsLiveProperty = CreateTagProperty(nameof(IsLive));
        public static readonly BindableProperty IsSGPProperty = CreateTagProperty(nameof(IsSGP));
        public static readonly BindableProperty IsSGPxProperty = CreateTagProperty(nameof(IsSGPx));
        public static readonly BindableProperty IsProgressiveParlayProperty = CreateTagProperty(nameof(IsProgressiveParlay));
        public static readonly BindableProperty IsWatchProperty = CreateTagProperty(nameof(IsWatch));
        public static readonly BindableProperty IsLightProperty = CreateTagProperty(nameof(IsLight));

        public static readonly BindableProperty HasRightSidePaddingProperty = BindableProperty.Create(
            nameof(HasRightSidePadding), typeof(bool), typeof(TagsLabel), true,
            propertyChanged: (bindable, oldValue, newValue) => ((TagsLabel)bindable).Refresh());

        public static readonly BindableProperty LabelProperty = BindableProperty.Create(
            nameof(Label), typeof(View), typeof(TagsLabel), null,
            propertyChanged: (bindable, oldValue, newValue) => ((TagsLabel)bindable).Refresh());

        private static BindableProperty CreateTagProperty(string name) => BindableProperty.Create(
            name, typeof(bool), typeof(TagsLabel), false,
            propertyChanged: (bindable, oldValue, newValue) => ((TagsLabel)bindable).Refresh());

        private readonly List<TagModel> _tags = new List<TagModel>();

        public TagsLabel()
        {
            Orientation = StackOrientation.Horizontal;
            Spacing = 4;
        }

        public bool IsFlashBet { get => (bool)GetValue(IsFlashBetProperty); set => SetValue(IsFlashBetProperty, value); }
        public bool IsLive { get => (bool)GetValue(IsLiveProperty); set => SetValue(IsLiveProperty, value); }
        public bool IsSGP { get => (bool)GetValue(IsSGPProperty); set => SetValue(IsSGPProperty, value); }
        public bool IsSGPx { get => (bool)GetValue(IsSGPxProperty); set => SetValue(IsSGPxProperty, value); }
        public bool IsProgressiveParlay { get => (bool)GetValue(IsProgressiveParlayProperty); set => SetValue(IsProgressiveParlayProperty, value); }
        public bool IsWatch { get => (bool)GetValue(IsWatchProperty); set => SetValue(IsWatchProperty, value); }
        public bool IsLight { get => (bool)GetValue(IsLightProperty); set => SetValue(IsLightProperty, value); }

        /// <summary>
        /// Leaves room after the last badge when no label follows it.
        /// </summary>
        public bool HasRightSidePadding { get => (bool)GetValue(HasRightSidePaddingProperty); set => SetValue(HasRightSidePaddingProperty, value); }

        public View Label { get => (View)GetValue(LabelProperty); set => SetValue(LabelProperty, value); }

        /// <summary>
        /// Picks the badges from the flags, in a fixed order. Subclasses may add their own with
        /// AddTag.
        /// </summary>
        protected virtual void UpdateText()
        {
            var flags = new[]
            {
                (IsFlashBet, TagModelEnum.FlashBet),
                (IsLive, TagModelEnum.Live),
                (IsSGP, TagModelEnum.SGP),
                (IsSGPx, TagModelEnum.SGPx),
                (IsProgressiveParlay, TagModelEnum.ProgressiveParlay),
                (IsWatch, TagModelEnum.Watch)
            };

            foreach (var (isSet, tag) in flags.Where(flag => flag.Item1))
            {
                AddTag(TagModels.Tags[tag], _tags.Count);
            }
        }

        protected void AddTag(TagModel tag, int index)
        {
            _tags.Insert(index, tag);
            Children.Insert(index, CreateBadge(tag));
        }

        private void Refresh()
        {
            _tags.Clear();
            Children.Clear();

            UpdateText();

            if (Label != null)
            {
                Children.Add(Label);
            }

            Padding = new Thickness(Padding.Left, Padding.Top, Label == null && HasRightSidePadding ? 4 : 0, Padding.Bottom);
        }

        private View CreateBadge(TagModel tag)
        {
            var badge = new Grid { VerticalOptions = LayoutOptions.Center };
            AutomationProperties.SetName(badge, tag.A11yText);
            badge.Children.Add(new Xamarin.Forms.Label
            {
                Text = tag.Background,
                FontFamily = "Icons",
                TextColor = IsLight ? tag.BackgroundLight : tag.BackgroundDark
            });
            badge.Children.Add(new Xamarin.Forms.Label
            {
                Text = tag.Foreground,
                FontFamily = "Icons",
                TextColor = IsLight ? tag.ForegroundLight : tag.ForegroundDark
            });
            return badge;
        }
    }
}
