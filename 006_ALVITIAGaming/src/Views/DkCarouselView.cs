using ALVITIA.Gaming.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    /// <summary>
    /// An alternate-line carousel: the lines of its DkCarouselViewModel side by side, the selected
    /// one marked; a swipe moves the selection one line, a tap selects the tapped line.
    /// </summary>
    public class DkCarouselView : ContentView
    {
        public static readonly BindableProperty ClosedLineProperty =
            BindableProperty.Create(nameof(ClosedLine), typeof(bool), typeof(DkCarouselView), false,
                propertyChanged: (bindable, oldValue, newValue) => ((DkCarouselView)bindable).Opacity = (bool)newValue ? 0.5 : 1);

        private readonly StackLayout _itemsLayout = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 0, HorizontalOptions = LayoutOptions.Center };

        public DkCarouselView()
        {
            Content = _itemsLayout;
            AddSwipe(SwipeDirection.Left, 1);
            AddSwipe(SwipeDirection.Right, -1);
        }

        /// <summary>
        /// Set while the selected line is closed; the carousel is then dimmed.
        /// </summary>
        public bool ClosedLine
        {
            get => (bool)GetValue(ClosedLineProperty);
            set => SetValue(ClosedLineProperty, value);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            _itemsLayout.Children.Clear();
            if (!(BindingContext is DkCarouselViewModel viewModel))
            {
                return;
            }

            for (var position = 0; position < viewModel.Items.Count; position++)
            {
                var itemPosition = position;
                var itemView = new DkCarouselItemView { BindingContext = viewModel.Items[position] };
                itemView.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => viewModel.SelectedPosition = itemPosition) });
                _itemsLayout.Children.Add(itemView);
            }
        }

        private void AddSwipe(SwipeDirection direction, int step)
        {
            var swipe = new SwipeGestureRecognizer { Direction = direction };
            swipe.Swiped += (sender, e) =>
            {
                if (BindingContext is DkCarouselViewModel viewModel)
                {
                    viewModel.SelectedPosition += step;
                }
            };
            GestureRecognizers.Add(swipe);
        }
    }
}
