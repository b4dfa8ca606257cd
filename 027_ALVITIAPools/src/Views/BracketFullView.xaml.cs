/*
 * Binds the view to a BracketFullViewModel on each binding-context change and forwards scroll and
 * swipe gestures to it.
 */
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Pools.Views
{
	public partial class BracketFullView : ContentView
	{
		private BracketFullViewModel _viewModel;

		public BracketFullView() {
			InitializeComponent();
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();

			// Any other context type gives null, which leaves the event handlers doing nothing.
			_viewModel = BindingContext as BracketFullViewModel;
			if (null != _viewModel)
			{
			    _viewModel.Timing.KeepTrack("BracketCreate", "FullLoad");
                
				_viewModel.AbsoluteLayout = AbsoluteLayout;
				// Removing the handler first keeps repeated context changes from attaching it more
				// than once.
				ScrollView.Scrolled -= OnScrollViewScrolled;
				ScrollView.Scrolled += OnScrollViewScrolled;
				_viewModel.ScrollView = ScrollView;

				// Bracket creation runs only after the view model holds the layout and scroll
				// view.
				_viewModel.CreateBracket();
				_viewModel.PostCreate();
			}
		}

		private void OnScrollViewScrolled(object sender, ScrolledEventArgs e)
		{
			if (null != _viewModel)
			{
				_viewModel.PageViewScrolled(sender, e);
			}
		}

		private void OnSwipedLeft(object sender, SwipedEventArgs e)
		{
			if (null != _viewModel)
			{
				_viewModel.SwipeLeft();
			}
		}

		private void OnSwipedRight(object sender, SwipedEventArgs e)
		{
			if (null != _viewModel)
			{
				_viewModel.SwipeRight();
			}
		}
	}
}
