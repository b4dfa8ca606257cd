using System;
using System.ComponentModel;
using System.Linq;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.ViewModels.Casino;
using Xamarin.Forms;

namespace ALVITIA.Native.Behaviors
{
    /// <summary>
    /// Fills a games carousel: the games of its binding context (an <see cref="IGamesCarouselViewModel"/>)
    /// once it has some, and until then as many placeholder tiles as the row's width holds.
    /// </summary>
    public class ItemPlaceholdersBehavior : Behavior<CollectionView>
    {
        public static readonly BindableProperty CellWidthProperty =
            BindableProperty.Create(nameof(CellWidth), typeof(double), typeof(ItemPlaceholdersBehavior), 0d);

        public static readonly BindableProperty CellSpacingProperty =
            BindableProperty.Create(nameof(CellSpacing), typeof(double), typeof(ItemPlaceholdersBehavior), 0d);

        private CollectionView _collectionView;
        private IGamesCarouselViewModel _viewModel;

        public double CellWidth
        {
            get => (double)GetValue(CellWidthProperty);
            set => SetValue(CellWidthProperty, value);
        }

        public double CellSpacing
        {
            get => (double)GetValue(CellSpacingProperty);
            set => SetValue(CellSpacingProperty, value);
        }

        protected override void OnAttachedTo(CollectionView bindable)
        {
            base.OnAttachedTo(bindable);
            _collectionView = bindable;
            bindable.BindingContextChanged += OnBindingContextChanged;
            bindable.SizeChanged += OnSizeChanged;
            OnBindingContextChanged(bindable, EventArgs.Empty);
        }

        protected override void OnDetachingFrom(CollectionView bindable)
        {
            bindable.BindingContextChanged -= OnBindingContextChanged;
            bindable.SizeChanged -= OnSizeChanged;
            Follow(null);
            _collectionView = null;
            base.OnDetachingFrom(bindable);
        }

        private void OnBindingContextChanged(object sender, EventArgs e)
        {
            Follow(_collectionView.BindingContext as IGamesCarouselViewModel);
            UpdateItems();
        }

        private void Follow(IGamesCarouselViewModel viewModel)
        {
            if (_viewModel is INotifyPropertyChanged old)
                old.PropertyChanged -= OnViewModelPropertyChanged;
            _viewModel = viewModel;
            if (_viewModel is INotifyPropertyChanged current)
                current.PropertyChanged += OnViewModelPropertyChanged;
        }

        private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == nameof(IGamesCarouselViewModel.Games) || e.PropertyName == nameof(IGamesCarouselViewModel.HasGames))
                UpdateItems();
        }

        private void OnSizeChanged(object sender, EventArgs e)
        {
            if (_viewModel?.HasGames != true)
                UpdateItems();
        }

        private void UpdateItems()
        {
            if (_collectionView == null)
                return;

            if (_viewModel?.HasGames == true)
            {
                _collectionView.ItemsSource = _viewModel.Games;
                return;
            }

            var cell = CellWidth + CellSpacing;
            var count = cell > 0 && _collectionView.Width > 0 ? (int)Math.Ceiling(_collectionView.Width / cell) : 1;
            _collectionView.ItemsSource = Enumerable.Range(0, count).Select(_ => new PlaceholderGameViewModel()).ToList();
        }
    }
}
