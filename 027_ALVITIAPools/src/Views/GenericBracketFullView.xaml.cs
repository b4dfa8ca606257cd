/*
 * Bracket view code-behind that, whenever its binding context becomes a
 * GenericBracketFullViewModel, gives that view model its absolute layout and scroll view and then
 * has it build the bracket. Scroll and swipe events go to the view model while one is bound.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Pools.ViewModels;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GenericBracketFullView : ContentView
    {
        private GenericBracketFullViewModel _viewModel;

        public GenericBracketFullView()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Any other binding context type gives null here, which turns every later event
            // handler into a no-op.
            _viewModel = BindingContext as GenericBracketFullViewModel;
            if (_viewModel != null)
            {
                _viewModel.Timing.KeepTrack("BracketCreate", "FullLoad");

                _viewModel.AbsoluteLayout = AbsoluteLayout;
                // Unsubscribing first leaves one handler even when the binding context changes
                // repeatedly.
                ScrollView.Scrolled -= OnScrolled;
                ScrollView.Scrolled += OnScrolled;
                _viewModel.ScrollView = ScrollView;

                // Bracket creation and PostCreate are called only after both controls are handed
                // over.
                _viewModel.CreateBracket();
                _viewModel.PostCreate();
            }
        }



        private void OnScrolled(object sender, ScrolledEventArgs e)
        {
            if (_viewModel != null)
            {
                _viewModel.PageViewScrolled(sender, e);
            }
        }

        private void OnSwipedLeft(object sender, SwipedEventArgs e)
        {
            if (_viewModel != null)
            {
                _viewModel.SwipeLeft();
            }
        }

        private void OnSwipedRight(object sender, SwipedEventArgs e)
        {
            if (_viewModel != null)
            {
                _viewModel.SwipeRight();
            }
        }
    }
}
