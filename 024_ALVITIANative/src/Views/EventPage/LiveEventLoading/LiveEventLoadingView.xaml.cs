/*
 * A loading overlay that pushes its Label and TapCommand values into named child elements and
 * fades itself in and out as ShouldShow changes. A hide waits until the overlay has been fully
 * opaque for at least 3 seconds. If ShouldShow turns true again during that wait, the hide is
 * abandoned. Whenever the view becomes visible, RefreshLayout fades in after a 3 second delay.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Views.EventPage.LiveEventLoading
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LiveEventLoadingView
    {
        public static readonly BindableProperty LabelProperty =
            BindableProperty.Create(nameof(Label), typeof(string), typeof(LiveEventLoadingView), null,
                propertyChanged: OnLabelPropertyChanged);

        public static readonly BindableProperty TapCommandProperty =
            BindableProperty.Create(nameof(TapCommand), typeof(Command), typeof(LiveEventLoadingView), null,
                propertyChanged: OnTapCommandPropertyChanged);

        public static readonly BindableProperty ShouldShowProperty =
            BindableProperty.Create(nameof(ShouldShow), typeof(bool), typeof(LiveEventLoadingView), false,
                propertyChanged: OnShouldShowPropertyChanged);

        /// <summary>
        /// Static, so every instance shares one timestamp, and the latest show on any instance sets
        /// it.
        /// </summary>
        static DateTime _transitionStarted;
        public string Label
        {
            get => (string) GetValue(LabelProperty);
            set => SetValue(LabelProperty, value);
        }

        public Command TapCommand
        {
            get => (Command) GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }

        public bool ShouldShow
        {
            get => (bool) GetValue(ShouldShowProperty);
            set => SetValue(ShouldShowProperty, value);
        }

        public LiveEventLoadingView()
        {
            InitializeComponent();
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == nameof(IsVisible))
            {
                if (IsVisible)
                {
                    // Animates from RefreshLayout's current opacity to 1 in 16 ms steps over 250
                    // ms. The delay is not cancelled if the view is hidden before it ends.
                    Task.Delay(3000).ContinueWith(_ =>
                    {
                        RefreshLayout.Animate("RefreshLayoutAnimation", delegate(double d)
                            {
                                this.RefreshLayout.Opacity = d;
                            }, this.RefreshLayout.Opacity, 1, 16, 250);
                    });
                }
                else
                {
                    // Resetting here makes the next show start its delayed fade from transparent.
                    RefreshLayout.Opacity = 0;
                }
            }
        }

        static void OnLabelPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((LiveEventLoadingView) bindable).EventLabel.Text = (string) newValue;
        }

        static void OnTapCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((LiveEventLoadingView) bindable).RefreshTapGrid.TapCommand = (Command)newValue;
        }

        static async void OnShouldShowPropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            if (bindable is LiveEventLoadingView page)
            {
                if ((bool)newvalue)
                {
                    page.Opacity = 0;
                    page.IsVisible = true;
                    // The timestamp marks when the 300 ms fade-in will end, so the minimum time counts
                    // from when the overlay is fully opaque.
                    _transitionStarted = DateTime.Now.AddMilliseconds(300);
                    await page.FadeTo(1, 300);
                }
                else
                {
                    var diff = DateTime.Now.Subtract(_transitionStarted);
                    // Example: a hide 1000 ms after the fade-in ended gives diff 1000, so it waits
                    // 2000 ms. A hide during the fade-in makes diff negative, so it waits more
                    // than 3000 ms.
                    await Task.Delay((int)(diff.TotalMilliseconds > 3000 ? 0 : (3000 - diff.TotalMilliseconds)));
                    // Each await leaves room for ShouldShow to become true again, so it is
                    // rechecked before the fade-out and before hiding.
                    if (page.ShouldShow)
                        return;
                    await page.FadeTo(0, 300);
                    if (page.ShouldShow)
                        return;
                    page.IsVisible = false;
                }
            }
        }

        public void HideRefresh()
        {
            // OnPropertyChanged only changes RefreshLayout's opacity, never its IsVisible, so it
            // stays hidden after this call.
            RefreshLayout.IsVisible = false;
        }
    }
}
