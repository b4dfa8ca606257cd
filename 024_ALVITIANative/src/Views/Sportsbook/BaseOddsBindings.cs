/*
 * Base grid for an odds button that holds shared dark and light palette constants, per-instance
 * custom colors and the bindable properties that drive the button's display. Each property-changed
 * callback casts the bindable to this class and calls an empty virtual hook, so a subclass redraws
 * only by overriding those hooks. The hidden, suspended and closed flags all feed one display
 * hook, while odds, line name and selection name each have their own. Whether animation may run is
 * computed on every read from the bound flag plus app, visual-tree and scroll state.
 */
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Arena;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.Sportsbook
{
    public class BaseOddsBindings : TapGrid
    {
        public static readonly double RowDefinitionHeight = 52;
        /// <summary>
        /// Length in milliseconds, the unit Xamarin.Forms animation methods take.
        /// </summary>
        public static readonly uint DefaultAnimationLength = 300;
        public static readonly Easing DefaultAnimationType = Easing.CubicInOut;

        public static readonly Color DarkUnselectedBackgroundColor = ArenaColors.Get(ColorName.Grey, 800);

        public static readonly Color DarkSelectedBackgroundColor = Color.White;

        public static readonly Color DarkInactiveTextColor = ArenaColors.Get(ColorName.Grey, 600);

        public static readonly Color DarkSelectedTextColor = Color.Black;

        public static readonly Color DarkOtherActiveTopTextColor = Color.White;

        public static readonly Color DarkOtherActiveBottomTextColor = ArenaColors.Get(ColorName.Green, 400);

        /// <summary>
        /// The light unselected background uses the same Grey 800 shade as the dark one.
        /// </summary>
        public static readonly Color LightUnselectedBackgroundColor = ArenaColors.Get(ColorName.Grey, 800);

        public static readonly Color LightSelectedBackgroundColor = ArenaColors.Get(ColorName.Grey, 100);

        public static readonly Color LightInactiveTextColor = ArenaColors.Get(ColorName.Grey, 600);

        public static readonly Color LightSelectedTextColor = Color.Black;

        public static readonly Color LightOtherActiveTopTextColor = Color.White;

        public static readonly Color LightOtherActiveBottomTextColor = ArenaColors.Get(ColorName.Green, 400);

        /// <summary>
        /// These custom colors are plain properties, not bindable ones, so setting them after the
        /// button is shown calls no update hook; an override has to read them itself.
        /// </summary>
        public Color CustomUnselectedBackgroundColor { get; set; } = ArenaColors.Get(ColorName.Grey, 100);

        public Color CustomSelectedBackgroundColor { get; set; } = ArenaColors.Get(ColorName.Grey, 100);

        public Color CustomInactiveTextColor { get; set; } = ArenaColors.Get(ColorName.Grey, 400);

        public Color CustomSelectedTextColor { get; set; } = Color.Black;

        public Color CustomOtherActiveTopTextColor { get; set; } = Color.Black;

        public Color CustomOtherActiveBottomTextColor { get; set; } = Color.Black;

        /// <summary>
        /// The old value is passed on so an override can compare the previous odds text with the
        /// new one read from DisplayOdds; if the bindable is not a BaseOddsBindings, the
        /// null-conditional call does nothing.
        /// </summary>
        private static void HandleDisplayOddsPropertyChanged(BindableObject bindable, object oldValue, object newValue) =>
            (bindable as BaseOddsBindings)?.UpdateDisplayOdds(oldValue);

        public static readonly BindableProperty DisplayOddsProperty = BindableProperty.Create(nameof(DisplayOdds),
            typeof(string), typeof(BaseOddsBindings), null, defaultBindingMode: BindingMode.OneWay,
            propertyChanged: HandleDisplayOddsPropertyChanged);

        public string DisplayOdds
        {
            get => (string)GetValue(DisplayOddsProperty);
            set => SetValue(DisplayOddsProperty, value);
        }

        protected virtual void UpdateDisplayOdds(object oldValue)
        {
        }

        /// <summary>
        /// Command has no changed callback, so replacing it triggers no hook; its current value is
        /// whatever is read at the moment it is used.
        /// </summary>
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command),
            typeof(Command), typeof(BaseOddsBindings), null, defaultBindingMode: BindingMode.OneWay);

        public Command Command
        {
            get => (Command)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        private static void HandleLineNamePropertyChanged(BindableObject bindable, object oldValue, object newValue) =>
            (bindable as BaseOddsBindings)?.UpdateLineName();

        public static readonly BindableProperty LineNameProperty = BindableProperty.Create(nameof(LineName), typeof(string),
            typeof(BaseOddsBindings), defaultBindingMode: BindingMode.OneWay,
            propertyChanged: HandleLineNamePropertyChanged);

        public virtual string LineName
        {
            get => (string)GetValue(LineNameProperty);
            set => SetValue(LineNameProperty, value);
        }

        protected virtual void UpdateLineName()
        {
        }

        /// <summary>
        /// IsHidden, IsSuspended and IsClosed all route here to the same hook, which is not told
        /// which flag changed, so an override must recheck all three.
        /// </summary>
        private static void HandleIsHiddenPropertyChanged(BindableObject bindable, object oldValue, object newValue) =>
            (bindable as BaseOddsBindings)?.UpdateButtonDisplay();

        /// <summary>
        /// With no default value given, the flag starts false, and the hook only runs when the
        /// value actually changes.
        /// </summary>
        public static readonly BindableProperty IsHiddenProperty = BindableProperty.Create(nameof(IsHidden), typeof(bool),
                typeof(BaseOddsBindings), defaultBindingMode: BindingMode.OneWay,
                propertyChanged: HandleIsHiddenPropertyChanged);

        public bool IsHidden
        {
            get => (bool)GetValue(IsHiddenProperty);
            set => SetValue(IsHiddenProperty, value);
        }

        private static void HandleIsSuspendedPropertyChanged(BindableObject bindable, object oldValue, object newValue) =>
            (bindable as BaseOddsBindings)?.UpdateButtonDisplay();

        public static readonly BindableProperty IsSuspendedProperty = BindableProperty.Create(nameof(IsSuspended),
            typeof(bool), typeof(BaseOddsBindings), defaultBindingMode: BindingMode.OneWay,
            propertyChanged: HandleIsSuspendedPropertyChanged);

        public bool IsSuspended
        {
            get => (bool)GetValue(IsSuspendedProperty);
            set => SetValue(IsSuspendedProperty, value);
        }

        private static void HandleIsClosedPropertyChanged(BindableObject bindable, object oldValue, object newValue) =>
            (bindable as BaseOddsBindings)?.UpdateButtonDisplay();

        public static readonly BindableProperty IsClosedProperty = BindableProperty.Create(nameof(IsClosed),
            typeof(bool),
            typeof(BaseOddsBindings), defaultBindingMode: BindingMode.OneWay,
            propertyChanged: HandleIsClosedPropertyChanged);

        public bool IsClosed
        {
            get => (bool)GetValue(IsClosedProperty);
            set => SetValue(IsClosedProperty, value);
        }
        
        /// <summary>
        /// No changed callback: toggling this value calls no hook and only affects later reads of
        /// IsAnimationEnabled.
        /// </summary>
        public static readonly BindableProperty IsAnimationEnabledProperty = BindableProperty.Create(nameof(IsAnimationEnabled),
            typeof(bool), typeof(BaseOddsBindings), defaultBindingMode: BindingMode.OneWay);

        public virtual bool IsAnimationEnabled
        {
            // Returns true only if all four checks pass. A null app instance counts as not
            // backgrounded, because null != true. The stored flag must be set, the view must be
            // attached and no list may be scrolling. For example, a stored true while
            // ScrollPositionListView.IsScrolling is true reads as false, so the getter can differ
            // from the value last set.
            get => NativeApp.Instance?.IsAppBackgrounded != true && (bool)GetValue(IsAnimationEnabledProperty) && IsInVisualTree() && !ScrollPositionListView.IsScrolling;
            set => SetValue(IsAnimationEnabledProperty, value);
        }

        protected virtual void UpdateButtonDisplay(){}

        /// <summary>
        /// Detached views have neither a ViewCell nor a Page ancestor and return false; the
        /// ViewCell lookup runs first and the Page lookup only if it finds none.
        /// </summary>
        protected bool IsInVisualTree() => VisualTreeHelper.GetParent<ViewCell>(this) != null || VisualTreeHelper.GetParent<Page>(this) != null;

        private static void HandleSelectionNamePropertyChanged(BindableObject bindable, object oldValue, object newValue) =>
            (bindable as BaseOddsBindings)?.UpdateSelectionName();

        public static readonly BindableProperty SelectionNameProperty = BindableProperty.Create(nameof(SelectionName), typeof(string), typeof(BaseOddsBindings),
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: HandleSelectionNamePropertyChanged);

        public virtual string SelectionName
        {
            get => (string)GetValue(SelectionNameProperty);
            set => SetValue(SelectionNameProperty, value);
        }

        /// <summary>
        /// Default is a no-op, so a subclass that never overrides it ignores SelectionName changes.
        /// </summary>
        protected virtual void UpdateSelectionName(){}
    }
}
