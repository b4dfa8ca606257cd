// Stand-in for Xamarin.CommunityToolkit.UI.Views.Expander (package Xamarin.CommunityToolkit):
// a header that, when tapped, shows or hides the content beside it.
using System;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views
{
    public enum ExpandState
    {
        Expanding,
        Expanded,
        Collapsing,
        Collapsed
    }

    public enum ExpandDirection
    {
        Down,
        Up,
        Left,
        Right
    }

    /// <summary>
    /// Lays out Header and Content in a StackLayout (Content before Header for Up and Left).
    /// A tap on the header (or on TouchCaptureView when set) flips IsExpanded and raises Tapped; Content is shown only while
    /// expanded, and State follows IsExpanded.
    /// </summary>
    [ContentProperty(nameof(Content))]
    public class Expander : ContentView
    {
        public static readonly BindableProperty HeaderProperty =
            BindableProperty.Create(nameof(Header), typeof(View), typeof(Expander),
                propertyChanged: (b, o, n) => ((Expander)b).Arrange());

        public static new readonly BindableProperty ContentProperty =
            BindableProperty.Create(nameof(Content), typeof(View), typeof(Expander),
                propertyChanged: (b, o, n) => ((Expander)b).Arrange());

        public static readonly BindableProperty IsExpandedProperty =
            BindableProperty.Create(nameof(IsExpanded), typeof(bool), typeof(Expander), false, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((Expander)b).OnIsExpandedChanged());

        public static readonly BindableProperty DirectionProperty =
            BindableProperty.Create(nameof(Direction), typeof(ExpandDirection), typeof(Expander), ExpandDirection.Down,
                propertyChanged: (b, o, n) => ((Expander)b).Arrange());

        public static readonly BindableProperty AnimationLengthProperty =
            BindableProperty.Create(nameof(AnimationLength), typeof(uint), typeof(Expander), 250u);

        public static readonly BindableProperty StateProperty =
            BindableProperty.Create(nameof(State), typeof(ExpandState), typeof(Expander), ExpandState.Collapsed, BindingMode.OneWayToSource);

        public static readonly BindableProperty TouchCaptureViewProperty =
            BindableProperty.Create(nameof(TouchCaptureView), typeof(View), typeof(Expander),
                propertyChanged: (b, o, n) => ((Expander)b).Arrange());

        readonly StackLayout _layout = new StackLayout { Spacing = 0 };
        View _tapTarget;
        readonly TapGestureRecognizer _headerTap = new TapGestureRecognizer();

        public event EventHandler Tapped;

        public Expander()
        {
            _headerTap.Tapped += OnHeaderTapped;
            base.Content = _layout;
        }

        /// <summary>The view whose taps expand and collapse; the header when none is set.</summary>
        public View TouchCaptureView
        {
            get => (View)GetValue(TouchCaptureViewProperty);
            set => SetValue(TouchCaptureViewProperty, value);
        }

        public View Header
        {
            get => (View)GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        public new View Content
        {
            get => (View)GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        public bool IsExpanded
        {
            get => (bool)GetValue(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }

        public ExpandDirection Direction
        {
            get => (ExpandDirection)GetValue(DirectionProperty);
            set => SetValue(DirectionProperty, value);
        }

        public uint AnimationLength
        {
            get => (uint)GetValue(AnimationLengthProperty);
            set => SetValue(AnimationLengthProperty, value);
        }

        public ExpandState State
        {
            get => (ExpandState)GetValue(StateProperty);
            set => SetValue(StateProperty, value);
        }

        /// <summary>Measures the expander again after its content changed size.</summary>
        public void ForceUpdateSize()
        {
            InvalidateMeasure();
        }

        void OnHeaderTapped(object sender, EventArgs e)
        {
            if (!IsEnabled)
                return;
            IsExpanded = !IsExpanded;
            Tapped?.Invoke(this, EventArgs.Empty);
        }

        void OnIsExpandedChanged()
        {
            State = IsExpanded ? ExpandState.Expanding : ExpandState.Collapsing;
            if (Content != null)
                Content.IsVisible = IsExpanded;
            State = IsExpanded ? ExpandState.Expanded : ExpandState.Collapsed;
        }

        void Arrange()
        {
            _tapTarget?.GestureRecognizers.Remove(_headerTap);
            _layout.Children.Clear();
            _layout.Orientation = Direction == ExpandDirection.Left || Direction == ExpandDirection.Right
                ? StackOrientation.Horizontal
                : StackOrientation.Vertical;
            var contentFirst = Direction == ExpandDirection.Up || Direction == ExpandDirection.Left;
            _tapTarget = TouchCaptureView ?? Header;
            _tapTarget?.GestureRecognizers.Add(_headerTap);
            if (Content != null)
                Content.IsVisible = IsExpanded;
            foreach (var view in contentFirst ? new[] { Content, Header } : new[] { Header, Content })
                if (view != null)
                    _layout.Children.Add(view);
        }
    }
}
